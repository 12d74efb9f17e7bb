/*
 * Checks that the texts of StretchResource come from the module's embedded JSON. A zh-Hans text is
 * returned under both zh-Hans and en, and an unknown key comes back as itself with
 * ResourceNotFound set. The factory finds the resource by its name "Stretch", and exception codes
 * in the "Stretch" namespace map to StretchResource.
 */
using System.Globalization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization.ExceptionHandling;
using Xunit;
using Zalvotia.Ics.Stretch.Localization;

namespace Zalvotia.Ics.Stretch;

public class StretchLocalizationTests
{
    [Fact]
    public void Stretch_texts_come_from_the_embedded_json_and_fall_back_to_zh_Hans()
    {
        using var application = AbpApplicationFactory.Create<StretchDomainSharedModule>();
        application.Initialize();
        var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizer<StretchResource>>();

        // The localizer reads CurrentUICulture at each lookup, so each assignment here changes
        // which culture is tried first for the lines that follow it.
        CultureInfo.CurrentUICulture = new CultureInfo("zh-Hans");
        Assert.Equal("单端张拉", localizer["Enum:StretchRecordMode.SINGLE"].Value);

        CultureInfo.CurrentUICulture = new CultureInfo("en");
        // The same Chinese text is expected under en, as the test name says, by falling back to
        // zh-Hans.
        Assert.Equal("单端张拉", localizer["Enum:StretchRecordMode.SINGLE"].Value);

        var unknown = localizer["Enum:StretchRecordMode.THREE"];
        Assert.Equal("Enum:StretchRecordMode.THREE", unknown.Value);
        Assert.True(unknown.ResourceNotFound);

        // The base name must equal exactly one registered resource name, because Create uses
        // Single; the location argument is not used.
        var byName = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>().Create("Stretch", "");
        Assert.Equal("四端张拉", byName["Enum:StretchRecordMode.FOUR"].Value);

        var exceptionOptions = application.ServiceProvider.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value;
        Assert.Equal(typeof(StretchResource), exceptionOptions.ErrorCodeNamespaceMappings["Stretch"]);
    }
}
