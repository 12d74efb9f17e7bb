/*
 * Round-trips a StretchRecordEto with two details through System.Text.Json under web defaults, as
 * it would be carried on the distributed bus. It checks that the mode, the tenant, nested numeric
 * arrays, nullable dates and the order of the details survive. It also checks the event names that
 * both ETO types carry.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using Volo.Abp.EventBus;
using Volo.Abp.MultiTenancy;
using Xunit;
using Zalvotia.Ics.Stretch.Enums;
using Zalvotia.Ics.Stretch.Records.Etos;

namespace Zalvotia.Ics.Stretch;

public class StretchRecordEtoTests
{
    [Fact]
    public void Record_with_details_travels_as_json_under_its_event_names()
    {
        var id = Guid.NewGuid();
        // Both details take the record's id as RecordId. The second leaves most fields at their
        // defaults with empty Data lists, and only its Hole is checked.
        var record = new StretchRecordEto
        {
            Id = id,
            TenantId = Guid.NewGuid(),
            DeviceNo = "ZL-01",
            BridgeNo = "K12+300 2-1",
            StretchMode = StretchRecordMode.FOUR,
            IsQualified = true,
            Details = new List<StretchDetailEto>
            {
                new()
                {
                    RecordId = id, Hole = "N1", HoleLocation = "左", StretchMode = StretchRecordMode.FOUR,
                    ActualLoad = 1171.8, Data1 = new() { new[] { 0.0, 1.5 }, new[] { 10.2, 35.1 } },
                    Data2 = new() { new[] { 0.0, 1.2 } }, CalibrationDate1 = null,
                    CalibrationDate2 = new DateTime(2026, 3, 1)
                },
                new() { RecordId = id, Hole = "N2", HoleLocation = "右", Data1 = new(), Data2 = new() }
            }
        };
        var options = new JsonSerializerOptions(JsonSerializerDefaults.Web);

        var json = JsonSerializer.Serialize(record, options);
        var received = JsonSerializer.Deserialize<StretchRecordEto>(json, options)!;

        // With web defaults the property name is camel-case and FOUR is expected on the wire as
        // the number 4, so changing the numeric values of StretchRecordMode changes what
        // subscribers receive.
        Assert.Contains("\"stretchMode\":4", json);
        Assert.Equal(StretchRecordMode.FOUR, received.StretchMode);
        // The cast reads TenantId through IMultiTenant, so this also checks that the ETO
        // implements that interface with the same value.
        Assert.Equal(record.TenantId, ((IMultiTenant)received).TenantId);
        Assert.Equal(record.BridgeNo, received.BridgeNo);
        // ConvertAll keeps the list order, so the details must come back in the order N1, N2.
        Assert.Equal(new[] { "N1", "N2" }, received.Details.ConvertAll(d => d.Hole));
        var first = received.Details[0];
        Assert.Equal(id, first.RecordId);
        Assert.Equal(StretchRecordMode.FOUR, first.StretchMode);
        Assert.Equal(1171.8, first.ActualLoad);
        Assert.Equal(new[] { 10.2, 35.1 }, first.Data1[1]);
        Assert.Equal(new[] { 0.0, 1.2 }, first.Data2[0]);
        // A null calibration date must come back as null, not as a default date.
        Assert.Null(first.CalibrationDate1);
        Assert.Equal(new DateTime(2026, 3, 1), first.CalibrationDate2);

        // These names are what Program.cs prints as the event names; each is "Ics.Stretch."
        // followed by the type name.
        Assert.Equal("Ics.Stretch.StretchRecordEto", typeof(StretchRecordEto).GetCustomAttribute<EventNameAttribute>()!.Name);
        Assert.Equal("Ics.Stretch.StretchDetailEto", typeof(StretchDetailEto).GetCustomAttribute<EventNameAttribute>()!.Name);
    }
}
