/*
 * Constant names for the stretch setting group and its simple-view-mode setting.
 */
namespace Zalvotia.Ics.Stretch.Settings;

public static class StretchSettings
{
    public  const string GroupName = "Zalvotia.Ics.Stretch";

    public const string SimpleViewMode = "Zalvotia.Ics.Stretch.SimpleViewMode";
}
