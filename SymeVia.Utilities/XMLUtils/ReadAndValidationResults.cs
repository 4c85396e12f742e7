using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;

namespace SymeVia.Utilities.XMLUtils
{
    /// <summary>
    /// An unassigned ReadResult equals Success because Success is zero, so set Failed explicitly on
    /// error.
    /// </summary>
    public enum ReadResult
    {
        /// <summary>
        /// 讀取成功
        /// </summary>
        Success,

        /// <summary>
        /// 讀取失敗
        /// </summary>
        Failed 
    }

    /// <summary>
    /// An unassigned ValidationResult equals Success because Success is zero, so set Failed
    /// explicitly.
    /// </summary>
    public enum ValidationResult
    {
        /// <summary>
        /// 驗證成功
        /// </summary>
        Success,

        /// <summary>
        /// 驗證失敗
        /// </summary>
        Failed 
    }
}
