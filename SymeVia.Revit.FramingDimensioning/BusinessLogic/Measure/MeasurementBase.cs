using SymeVia.Geometry.Extensions;
using SymeVia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace SymeVia.Revit.FramingDimensioning.BusinessLogic.Measure
{
    /// <summary>
    /// 尺寸標註 基本類，把共同用到的變數和方法抽取出來
    /// </summary>
    public class MeasurementBase
    {
        #region Constructor
        public MeasurementBase()
        {
            // Initialize assigns virtual properties, so a derived override's setter runs here,
            // before the derived constructor body.
            Initialize();
        }
        #endregion

        #region Propertity
        /// <summary>
        /// [抹坡用] 斜面構件的實際丈量方向
        /// </summary>
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

        /// <summary>
        /// [抹坡用] 垂直於斜面構件的實際丈量方向的向量
        /// </summary>
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

        /// <summary>
        /// 是否翻轉方向
        /// </summary>
        public bool FlipDimension { get; set; } = false;

        /// <summary>
        /// 參考線
        /// </summary>
        public virtual Line MeasureLine { get; set; } = null;

        /// <summary>
        /// 參考陣列
        /// </summary>
        public virtual ReferenceArray References { get; set; } = null;

        /// <summary>
        /// [抹坡用] 重複的參考
        /// </summary>
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; } = null;

        /// <summary>
        /// 方向
        /// </summary>
        public virtual XYZ Direction { get; set; } = null;

        /// <summary>
        /// 尺寸標註類別列舉
        /// </summary>
        public MeasurementCategory MeasurementCategoryType { get; set; }

        /// <summary>
        /// 註解
        /// </summary>
        public string Tag { get; set; }
        #endregion

        #region Method

        /// <summary>
        /// 初始化
        /// </summary>
        private void Initialize()
        {
            // These assignments run after the property initializers, so References and
            // DuplicateReferences are never null after construction.
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            // Direction starts as the zero vector rather than null, so callers needing a real
            // direction must set it.
            Direction = XYZ.Zero;
        }

        /// <summary>
        /// 移動尺寸
        /// </summary>
        /// <param name="point"></param>
        public virtual void MoveTo(XYZ point)
        {
            // MeasureLine is not set by the constructor, so callers must assign it first; the
            // moved line replaces the stored one.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        /// <summary>
        /// 是否為斜面主結構
        /// </summary>
        /// <returns></returns>
        public bool IsSlopedStrFraming()
        {
            // Only the Sloped category returns true.
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }

        #endregion
    }
}
