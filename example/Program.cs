// Hosts StretchDomainSharedModule and prints a StretchRecordEto read from the JSON file given as
// the first argument, as a subscriber gets it off the distributed bus.
using System;
using System.IO;
using System.Reflection;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.EventBus;
using Zalvotia.Ics.Stretch;
using Zalvotia.Ics.Stretch.Localization;
using Zalvotia.Ics.Stretch.Records.Etos;

// Initialize must run before any service is resolved below; it runs the initialization of
// StretchDomainSharedModule and the modules it depends on.
using var application = AbpApplicationFactory.Create<StretchDomainSharedModule>();
application.Initialize();
var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizer<StretchResource>>();

// Web defaults read camel-case property names without regard to case, the same options the ETO
// test serializes with; args[0] must name a readable file.
var record = JsonSerializer.Deserialize<StretchRecordEto>(
    File.ReadAllText(args[0]), new JsonSerializerOptions(JsonSerializerDefaults.Web))!;

// The mode label is looked up under "Enum:StretchRecordMode.<enum name>"; a key with no text
// prints the key itself.
Console.WriteLine($"{EventName<StretchRecordEto>()} Id={record.Id} TenantId={record.TenantId} " +
                  $"BridgeNo={record.BridgeNo} StretchMode={localizer[$"Enum:StretchRecordMode.{record.StretchMode}"]} " +
                  $"IsQualified={record.IsQualified}");
foreach (var detail in record.Details)
{
    Console.WriteLine($"  {EventName<StretchDetailEto>()} Hole={detail.Hole} HoleLocation={detail.HoleLocation} " +
                      $"IsQualified={detail.IsQualified} Load={detail.ActualLoad}/{detail.TheoryLoad} " +
                      $"Elongation={detail.ActualElongation}/{detail.TheoryElongation} " +
                      $"ElongationMargin={detail.ElongationMargin}");
}

application.Shutdown();

// The "!" means a type without EventNameAttribute throws NullReferenceException here instead of
// printing an empty name.
static string EventName<T>() => typeof(T).GetCustomAttribute<EventNameAttribute>()!.Name;
