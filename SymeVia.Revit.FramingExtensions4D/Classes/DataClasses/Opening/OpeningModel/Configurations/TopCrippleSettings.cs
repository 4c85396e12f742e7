namespace SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations
{
    /// <summary>
    /// How the cripple studs above an opening's header are placed.
    /// </summary>
    public class TopCrippleSettings
    {
        public double Spacing { get; set; }
        public double MinLength { get; set; }
    }
}
