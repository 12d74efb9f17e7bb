namespace Zalvotia.Ics.Stretch.Enums;

/// <summary>
/// 张拉预警类型
/// </summary>
public enum StretchAlarmType : byte
{
    /// <summary>
    /// 无
    /// </summary>
    None = 0,

    /// <summary>
    /// 伸长量预警值
    /// </summary>
    Elongation = 1,

    /// <summary>
    /// 张拉力预警值
    /// </summary>
    Load = 2

}
