/*
 * Three regression kinds, implicitly Linear 0, Logarithmic 1, Power 2.
 */
namespace SymeVia.Utilities.Regression
{
    public enum RegressionType
    {
        Linear,
        Logarithmic,
        Power,
    }
}
