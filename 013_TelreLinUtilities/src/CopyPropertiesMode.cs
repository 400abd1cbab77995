/*
 * Lists three property-copy modes; Linear-style implicit numbering makes PropertyName zero and the
 * default.
 */
namespace TelreLin.Utilities
{
    public enum CopyPropertiesMode
    {
        PropertyName,
        PropertyMatchAttribute,
        PropertyNameAndMathAttribute
    }
}
