// Stand-in for the host API's Autodesk.Revit.DB.StorageType: how a parameter stores its value.
namespace Autodesk.Revit.DB
{
    public enum StorageType
    {
        None = 0,
        Integer = 1
    }
}
