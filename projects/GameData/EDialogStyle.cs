/// <summary>
/// The buttons a GUIDialog shows; the order indexes GUIDialog's button position tables.
/// </summary>
public enum EDialogStyle
{
    DialogOk = 0,
    DialogOkCancel,
    DialogOkGoto,
    DialogOkCancelGoto,
}
