namespace SymeVia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    /// <summary>
    /// 尺寸標註類別
    /// </summary>
    public enum MeasurementCategory
    {
        Normal = 0,
        Sloped
    }
}
