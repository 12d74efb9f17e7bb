namespace Zalvotia.Ics.Stretch.Enums;

/// <summary>
/// The numbers match the tensioning ends, so FOUR is 4 and 3 is unused; keep them fixed because
/// they are stored and sent in events.
/// </summary>
public enum StretchRecordMode
{
    /// <summary>
    /// 未知
    /// </summary>
    NONE=0,

    /// <summary>
    /// 单端张拉
    /// </summary>
    SINGLE=1,

    /// <summary>
    /// 两端张拉
    /// </summary>
    DOUBLE=2,

    /// <summary>
    /// 四端张拉
    /// </summary>
    FOUR=4,
}
