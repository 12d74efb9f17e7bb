namespace Zalvotia.Ics.Stretch.Enums;

/// <summary>
/// Has no explicit values, so Default is 0 and Garsaro is 1; inserting a member before Garsaro
/// changes its stored number.
/// </summary>
public enum StretchImportExcelModule
{
    /// <summary>
    /// Being 0, Default is also what an unset field or a missing value deserializes to.
    /// </summary>
    Default,
    Garsaro
}
