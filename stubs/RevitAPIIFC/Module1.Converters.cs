// Stand-in for the host's native-to-managed type converters that RevitAPIIFC's Read* helpers call:
// a null native object gives a null proxy; an owning proxy gets its own copy of the native object.
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.IFC;

internal unsafe partial class Module1
{
    internal static void ConvertFaceToManaged(GFace* nativeObj, ref FaceProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new FaceProxy(nativeObj);
    }

    internal static void ConvertNodeToManaged(GNode* nativeObj, ref GeometryObjectProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new GeometryObjectProxy(nativeObj);
    }

    internal static void ConvertGeometryElementToManaged(GRep* nativeObj, ref GeometryElementProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new GeometryElementProxy(nativeObj);
    }

    internal static void ConvertIFCAnyHandleToManaged(IFCAnyHandle* nativeObj, ref IFCAnyHandleProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new IFCAnyHandleProxy(Copy(nativeObj));
    }

    internal static void ConvertConnectedWallDataToManaged(IFCConnectedWallData* nativeObj, ref IFCConnectedWallDataProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new IFCConnectedWallDataProxy(nativeObj);
    }

    internal static void ConvertExtrusionCreationDataToManaged(IFCExportBodyParams* nativeObj, ref IFCExtrusionCreationDataProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new IFCExtrusionCreationDataProxy(nativeObj);
    }

    internal static void ConvertExtrusionDataToManaged(IFCExtrusionData* nativeObj, ref IFCExtrusionDataProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new IFCExtrusionDataProxy(nativeObj);
    }
}
