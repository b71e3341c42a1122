/*
 * Names six button combinations; two of them are prefixed Input.
 */
namespace RENVAREX.Silverlight
{
    public enum Buttons { Ok, YesNo, OkCancel, YesNoCancel, InputOk, InputOkCancel }
}
