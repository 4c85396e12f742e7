namespace SymeVia.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One rule parameter of the framing settings; its value may be a plain value or a collection
    /// of further parameter providers.
    /// </summary>
    public class RuleParameterExtended
    {
        public object ValueObject { get; set; }
    }
}
