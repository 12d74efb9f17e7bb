/*
 * Registers this assembly's embedded files and the Stretch localization resource at startup, with
 * "zh-Hans" as default culture and validation texts inherited, and maps "Stretch" exception codes
 * to that resource.
 */
using Volo.Abp.Validation;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Zalvotia.Ics.Stretch.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.Stretch;

[DependsOn(
    typeof(AbpValidationModule)
)]
public class StretchDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // The "/Localization/Stretch" virtual JSON path below is read through the virtual file
            // system that this embedded set feeds.
            options.FileSets.AddEmbedded<StretchDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<StretchResource>("zh-Hans")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/Stretch");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Exception codes in the "Stretch" namespace take their messages from StretchResource.
            options.MapCodeNamespace("Stretch", typeof(StretchResource));
        });
    }
}
