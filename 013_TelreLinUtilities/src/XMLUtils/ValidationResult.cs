namespace TelreLin.Utilities.XMLUtils
{
    /// <summary>
    /// Two-state validation outcome; Success is zero, so a default value reads as Success.
    /// </summary>
    public enum ValidationResult
    {
        Success, Failed
    }
}
