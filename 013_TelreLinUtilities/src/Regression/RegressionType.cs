/*
 * Names three regression kinds; Linear is zero, so a default value means Linear.
 */
namespace TelreLin.Utilities.Regression
{
    public enum RegressionType
    {
        Linear,
        Logarithmic,
        Power
    }
}
