/*
 * Empty marker type that names the "Stretch" localization resource for lookup.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.Stretch.Localization;

[LocalizationResourceName("Stretch")]
public class StretchResource
{
}
