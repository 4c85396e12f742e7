/*
 * Three property-copy modes, implicitly numbered zero to two in declaration order.
 */
namespace SymeVia.Utilities
{
    public enum CopyPropertiesMode
    {
        PropertyName,
        PropertyMatchAttribute,
        PropertyNameAndMathAttribute
    }
}
