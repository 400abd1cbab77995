/*
 * Two-state read outcome; Success is zero, so a default value reads as Success.
 */
namespace TelreLin.Utilities.XMLUtils
{
    public enum ReadResult
    {
        Success, Failed
    }
}
