/// <summary>
/// The buttons a GUIDialog shows; the order indexes GUIDialog's button position tables.
/// </summary>
public enum EDialogStyle
{
    DialogOkCancel = 0,
    DialogOk,
    DialogOkGoto,
    DialogOkCancelGoto,
}
