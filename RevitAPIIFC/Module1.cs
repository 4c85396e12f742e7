/*
 * Moves Revit geometry, host-object and IFC export objects between managed proxy classes and their
 * native counterparts, and tears the native objects down afterwards. All the pointer converters
 * toward native apply one rule for a null proxy. With no conversion parameter they write nothing,
 * with ReturnNullptr they write a null pointer, and otherwise they throw. Take…Ownership methods
 * move a pointer out of a native handle slot into a new proxy and clear that slot, while the Wrap
 * methods build a proxy around a bare pointer and touch no handle. Release methods always run a
 * destroy step but free memory only when bit 0 of their flags is set. Small helpers pair a stored
 * critical section with enter and leave calls, null out handle slots and read raw values.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.IFC;
using Autodesk.Revit.Proxy.Exceptions;

internal partial class Module1
{
    /// <summary>
    /// Builds the managed face through ConvertFaceToManaged, then marks it read-only with
    /// SetReadOnlyInternal. The mark is applied only when conversion left a non-null proxy, so a
    /// null result passes back to the caller untouched.
    /// </summary>
    internal static unsafe void ReadFaceReadOnly(GFace* nativeObj, ref FaceProxy managedObj)
    {
        // managedObj is passed by ref so the converter can replace whatever the caller held; the
        // null test below checks the converter's result, not the caller's original value.
        ConvertFaceToManaged(nativeObj, ref managedObj);
        if (managedObj != null)
        {
            managedObj.SetReadOnlyInternal(true);
        }
    }

    /// <summary>
    /// Writes the native face behind a FaceProxy into *nativeObj. For a null proxy the outcome
    /// depends on convParam: a null convParam returns with *nativeObj unchanged, Option
    /// ReturnNullptr stores null, and any other option throws ArgumentNullExceptionProxy. Every
    /// other pointer-based ...ToNative method in this class runs this same sequence, differing only
    /// in the native type and the accessor called.
    /// </summary>
    internal static unsafe void ConvertFaceToNative(FaceProxy managedObj, GFace** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            // With no conversion parameter there is no policy to apply, so nothing is written and
            // *nativeObj keeps whatever value the caller stored there beforehand.
            if (convParam is null)
            {
                return;
            }
            // ReturnNullptr turns a missing proxy into an explicit null native argument instead of
            // an error.
            if (convParam.Option == ManagedProxyToNativeOption.ReturnNullptr)
            {
                *nativeObj = null;
                return;
            }
            // The exception carries a FunctionIdProxy for the failing conversion plus
            // convParam.ArgName and convParam.ToString(), so the message can point at the argument
            // that was null.
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGFaceProxyTypeConverter.h", 96, "APIGFaceProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsConstGFace();
    }

    /// <summary>
    /// Same convert-then-lock sequence as ReadFaceReadOnly, for a native GNode. The result is typed
    /// as the general GeometryObjectProxy rather than a node-specific proxy.
    /// </summary>
    internal static unsafe void ReadNodeReadOnly(GNode* nativeObj, ref GeometryObjectProxy managedObj)
    {
        ConvertNodeToManaged(nativeObj, ref managedObj);
        if (managedObj != null)
        {
            managedObj.SetReadOnlyInternal(true);
        }
    }

    /// <summary>
    /// Gets the node pointer through getNativeObjectAsConstGNode once the shared null rule has
    /// passed. No convParam returns silently, ReturnNullptr writes null, and anything else throws.
    /// </summary>
    internal static unsafe void ConvertNodeToNative(GeometryObjectProxy managedObj, GNode** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ReturnNullptr)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGNodeProxyTypeConverter.h", 96, "APIGNodeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsConstGNode();
    }

    /// <summary>
    /// Converts a native GRep into a GeometryElementProxy and marks it read-only only when a proxy
    /// was produced.
    /// </summary>
    internal static unsafe void ReadGeometryElementReadOnly(GRep* nativeObj, ref GeometryElementProxy managedObj)
    {
        ConvertGeometryElementToManaged(nativeObj, ref managedObj);
        if (managedObj != null)
        {
            managedObj.SetReadOnlyInternal(true);
        }
    }

    /// <summary>
    /// Native-direction counterpart for geometry elements: a non-null proxy supplies its GRep
    /// through getNativeObjectAsConstGRep.
    /// </summary>
    internal static unsafe void ConvertGeometryElementToNative(GeometryElementProxy managedObj, GRep** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ReturnNullptr)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGRepProxyTypeConverter.h", 96, "APIGRepProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsConstGRep();
    }

    /// <summary>
    /// Runs DestroyProductWrapper first, then frees the memory through delete only when bit 0 of
    /// flags is set. For example, flags 1 or 3 destroy and free, while flags 0 or 2 destroy only
    /// and leave the storage to the caller. The pointer it was given is returned in both cases, and
    /// the other Release methods below follow this same two-step pattern.
    /// </summary>
    internal static unsafe void* ReleaseProductWrapper(IFCAPIProductWrapper* wrapper, uint flags)
    {
        DestroyProductWrapper(wrapper);
        // Destruction has to run before delete because the destroy step still works on the
        // object's memory.
        if ((flags & 1u) != 0u)
        {
            delete(wrapper, 80ul);
        }
        return wrapper;
    }

    /// <summary>
    /// Moves the HostObjectSubcomponentInfo pointer held in a handle into a new proxy. The handle's
    /// first pointer-sized field is read as that pointer. When it is empty, the caller gets a null
    /// proxy and the handle is left as it was.
    /// </summary>
    internal static unsafe void TakeSubcomponentInfoOwnership(NativeSubcomponentInfoHandle* nativeObj, ref HostObjectSubcomponentInfoProxy managedObj)
    {
        // The handle is reinterpreted as a pointer to a pointer, so the native object's address
        // must sit at its very start.
        HostObjectSubcomponentInfo* native = *(HostObjectSubcomponentInfo**)nativeObj;
        if (native == null)
        {
            managedObj = null;
        }
        else
        {
            *(HostObjectSubcomponentInfo**)nativeObj = null;
            // The slot was cleared just above, so once this returns the handle no longer refers to
            // the object. The true argument contrasts with the false passed by the Wrap methods,
            // which take pointers that never came from a handle.
            managedObj = new HostObjectSubcomponentInfoProxy(native, true);
        }
    }

    /// <summary>
    /// Applies the shared null rule, then writes the HostObj pointer from getNativeObjectAsHostObj.
    /// Using 'is null' tests the reference itself and bypasses any == operator the proxy type might
    /// define.
    /// </summary>
    internal static unsafe void ConvertHostObjectToNative(HostObjectProxy managedObj, HostObj** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ReturnNullptr)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIHostObjProxyTypeConverter.h", 76, "APIHostObjProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsHostObj();
    }

    /// <summary>
    /// Delegates straight to ConvertIFCAnyHandleToManaged. Unlike the Read...ReadOnly methods, it
    /// does not mark the result read-only.
    /// </summary>
    internal static unsafe void ReadIFCAnyHandle(IFCAnyHandle* nativeObj, ref IFCAnyHandleProxy managedObj)
    {
        ConvertIFCAnyHandleToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Writes the native IFCAnyHandle behind the proxy, with the same three-way handling of a null
    /// proxy.
    /// </summary>
    internal static unsafe void ConvertIFCAnyHandleToNative(IFCAnyHandleProxy managedObj, IFCAnyHandle** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ReturnNullptr)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Interface\\IntfIFCAPI\\inc\\APIIFCAnyHandleProxyTypeConverter.h", 80, "APIIFCAnyHandleProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsIFCAnyHandle();
    }

    /// <summary>
    /// Same move-out-of-handle sequence as TakeSubcomponentInfoOwnership, here for
    /// IFCAPIGeometryInfo. This proxy's constructor takes only the pointer, with no boolean.
    /// </summary>
    internal static unsafe void TakeGeometryInfoOwnership(NativeGeometryInfoHandle* nativeObj, ref IFCGeometryInfoProxy managedObj)
    {
        IFCAPIGeometryInfo* native = *(IFCAPIGeometryInfo**)nativeObj;
        if (native == null)
        {
            managedObj = null;
        }
        else
        {
            *(IFCAPIGeometryInfo**)nativeObj = null;
            managedObj = new IFCGeometryInfoProxy(native);
        }
    }

    /// <summary>
    /// Supplies the IFCAPIGeometryInfo behind a proxy; ReleaseGeometryInfo further down is the
    /// destroy-and-free routine for this native type.
    /// </summary>
    internal static unsafe void ConvertGeometryInfoToNative(IFCGeometryInfoProxy managedObj, IFCAPIGeometryInfo** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ReturnNullptr)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Interface\\IntfIFCAPI\\inc\\APIIFCAPIGeometryInfoProxyTypeConverter.h", 80, "APIIFCAPIGeometryInfoProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsIFCAPIGeometryInfo();
    }

    /// <summary>
    /// Takes the IFCAPIProductWrapper out of its handle. The slot is nulled before the proxy is
    /// built, so afterwards the handle holds no pointer to the wrapper.
    /// </summary>
    internal static unsafe void TakeProductWrapperOwnership(NativeProductWrapperHandle* nativeObj, ref IFCProductWrapperProxy managedObj)
    {
        IFCAPIProductWrapper* native = *(IFCAPIProductWrapper**)nativeObj;
        if (native == null)
        {
            managedObj = null;
        }
        else
        {
            *(IFCAPIProductWrapper**)nativeObj = null;
            // ReleaseProductWrapper above is the teardown routine for this same native type.
            managedObj = new IFCProductWrapperProxy(native, true);
        }
    }

    /// <summary>
    /// Hands back the native product wrapper for a proxy, applying the shared null rule first.
    /// </summary>
    internal static unsafe void ConvertProductWrapperToNative(IFCProductWrapperProxy managedObj, IFCAPIProductWrapper** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ReturnNullptr)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Interface\\IntfIFCAPI\\inc\\APIIFCAPIProductWrapperProxyTypeConverter.h", 72, "APIIFCAPIProductWrapperProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsIFCAPIProductWrapper();
    }

    /// <summary>
    /// Moves an IFCAPITmpTrfSetter out of its handle into an IFCTransformSetterProxy, leaving the
    /// slot null. An empty slot gives a null proxy.
    /// </summary>
    internal static unsafe void TakeTransformSetterOwnership(NativeTransformSetterHandle* nativeObj, ref IFCTransformSetterProxy managedObj)
    {
        IFCAPITmpTrfSetter* native = *(IFCAPITmpTrfSetter**)nativeObj;
        if (native == null)
        {
            managedObj = null;
        }
        else
        {
            *(IFCAPITmpTrfSetter**)nativeObj = null;
            managedObj = new IFCTransformSetterProxy(native, true);
        }
    }

    /// <summary>
    /// Native-direction conversion for transform setters; ReleaseTransformSetter is the matching
    /// destroy-and-free routine for this native type.
    /// </summary>
    internal static unsafe void ConvertTransformSetterToNative(IFCTransformSetterProxy managedObj, IFCAPITmpTrfSetter** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ReturnNullptr)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Interface\\IntfIFCAPI\\inc\\APIIFCAPITmpTrfSetterProxyTypeConverter.h", 72, "APIIFCAPITmpTrfSetterProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsIFCAPITmpTrfSetter();
    }

    /// <summary>
    /// Thin pass-through to ConvertConnectedWallDataToManaged, with no read-only marking and no
    /// null check of its own.
    /// </summary>
    internal static unsafe void ReadConnectedWallData(IFCConnectedWallData* nativeObj, ref IFCConnectedWallDataProxy managedObj)
    {
        ConvertConnectedWallDataToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts native IFCExportBodyParams into an IFCExtrusionCreationDataProxy. The native and
    /// managed type names differ, so this method and ConvertExtrusionCreationDataToNative are the
    /// pair to follow when tracing body parameters.
    /// </summary>
    internal static unsafe void ReadExtrusionCreationData(IFCExportBodyParams* nativeObj, ref IFCExtrusionCreationDataProxy managedObj)
    {
        ConvertExtrusionCreationDataToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Returns the IFCExportBodyParams pointer behind the proxy. ReleaseExportBodyParams tears down
    /// the same native type.
    /// </summary>
    internal static unsafe void ConvertExtrusionCreationDataToNative(IFCExtrusionCreationDataProxy managedObj, IFCExportBodyParams** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ReturnNullptr)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Interface\\IntfIFCAPI\\inc\\APIIFCExportBodyParamsProxyTypeConverter.h", 80, "APIIFCExportBodyParamsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsIFCExportBodyParams();
    }

    /// <summary>
    /// Pass-through to ConvertExtrusionDataToManaged with no extra handling.
    /// </summary>
    internal static unsafe void ReadExtrusionData(IFCExtrusionData* nativeObj, ref IFCExtrusionDataProxy managedObj)
    {
        ConvertExtrusionDataToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Writes the IFCExtrusionData pointer for a proxy, after the shared null rule.
    /// </summary>
    internal static unsafe void ConvertExtrusionDataToNative(IFCExtrusionDataProxy managedObj, IFCExtrusionData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ReturnNullptr)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Interface\\IntfIFCAPI\\inc\\APIIFCExtrusionDataProxyTypeConverter.h", 80, "APIIFCExtrusionDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsIFCExtrusionData();
    }

    /// <summary>
    /// Takes an IFCLegacyStairOrRamp out of its handle, clearing the slot. The proxy constructor
    /// here receives only the pointer.
    /// </summary>
    internal static unsafe void TakeLegacyStairOrRampOwnership(NativeLegacyStairHandle* nativeObj, ref IFCLegacyStairOrRampProxy managedObj)
    {
        IFCLegacyStairOrRamp* native = *(IFCLegacyStairOrRamp**)nativeObj;
        if (native == null)
        {
            managedObj = null;
        }
        else
        {
            *(IFCLegacyStairOrRamp**)nativeObj = null;
            managedObj = new IFCLegacyStairOrRampProxy(native);
        }
    }

    /// <summary>
    /// Moves an IFCLevelInfo out of its handle and builds the proxy with true. An empty slot yields
    /// null and leaves the handle unchanged.
    /// </summary>
    internal static unsafe void TakeLevelInfoOwnership(NativeLevelInfoHandle* nativeObj, ref IFCLevelInfoProxy managedObj)
    {
        IFCLevelInfo* native = *(IFCLevelInfo**)nativeObj;
        if (native == null)
        {
            managedObj = null;
        }
        else
        {
            *(IFCLevelInfo**)nativeObj = null;
            managedObj = new IFCLevelInfoProxy(native, true);
        }
    }

    /// <summary>
    /// Wraps a level-info pointer that did not come from a handle. Null gives a null proxy;
    /// anything else gives a proxy built with false, so this path and TakeLevelInfoOwnership are
    /// told apart only by that flag.
    /// </summary>
    internal static unsafe void WrapLevelInfo(IFCLevelInfo* nativeObj, ref IFCLevelInfoProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new IFCLevelInfoProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Writes the IFCLevelInfo pointer behind a proxy; ReleaseLevelInfo is the destroy-and-free
    /// routine for this type.
    /// </summary>
    internal static unsafe void ConvertLevelInfoToNative(IFCLevelInfoProxy managedObj, IFCLevelInfo** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ReturnNullptr)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Interface\\IntfIFCAPI\\inc\\APIIFCLevelInfoProxyTypeConverter.h", 72, "APIIFCLevelInfoProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsIFCLevelInfo();
    }

    /// <summary>
    /// Moves an IFCOpeningData out of its handle into a proxy built with true, nulling the slot
    /// first. ReleaseOpeningData tears this native type down.
    /// </summary>
    internal static unsafe void TakeOpeningDataOwnership(NativeOpeningDataHandle* nativeObj, ref IFCOpeningDataProxy managedObj)
    {
        IFCOpeningData* native = *(IFCOpeningData**)nativeObj;
        if (native == null)
        {
            managedObj = null;
        }
        else
        {
            *(IFCOpeningData**)nativeObj = null;
            managedObj = new IFCOpeningDataProxy(native, true);
        }
    }

    /// <summary>
    /// Native-direction conversion for ranges: a non-null proxy supplies its IFCRange pointer.
    /// </summary>
    internal static unsafe void ConvertRangeToNative(IFCRangeProxy managedObj, IFCRange** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ReturnNullptr)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Interface\\IntfIFCAPI\\inc\\APIIFCRangeProxyTypeConverter.h", 80, "APIIFCRangeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsIFCRange();
    }

    /// <summary>
    /// Supplies the native Plane behind a PlaneProxy, with the shared null handling tested through
    /// 'is null'.
    /// </summary>
    internal static unsafe void ConvertPlaneToNative(PlaneProxy managedObj, Plane** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ReturnNullptr)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPlaneProxyTypeConverter.h", 70, "APIPlaneProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsPlane();
    }

    /// <summary>
    /// Writes the RoofBase pointer for a roof proxy once the null rule has passed.
    /// </summary>
    internal static unsafe void ConvertRoofBaseToNative(RoofBaseProxy managedObj, RoofBase** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ReturnNullptr)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIRoofBaseProxyTypeConverter.h", 76, "APIRoofBaseProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsRoofBase();
    }

    /// <summary>
    /// Moves a RoofComponents pointer out of its handle into a proxy built with true.
    /// ReleaseRoofComponents is the matching teardown.
    /// </summary>
    internal static unsafe void TakeRoofComponentsOwnership(NativeRoofComponentsHandle* nativeObj, ref RoofComponentsProxy managedObj)
    {
        RoofComponents* native = *(RoofComponents**)nativeObj;
        if (native == null)
        {
            managedObj = null;
        }
        else
        {
            *(RoofComponents**)nativeObj = null;
            managedObj = new RoofComponentsProxy(native, true);
        }
    }

    /// <summary>
    /// Accepts any SpatialElementProxy but obtains a RoomElem pointer through
    /// getNativeObjectAsRoomElem. The managed parameter type is broader than the native one it
    /// yields.
    /// </summary>
    internal static unsafe void ConvertRoomElemToNative(SpatialElementProxy managedObj, RoomElem** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ReturnNullptr)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\RoomAreaPlan\\RoomAreaPlanDBAPI\\inc\\APIRoomElemProxyTypeConverter.h", 76, "APIRoomElemProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsRoomElem();
    }

    /// <summary>
    /// Writes the native SpatialElementBoundaryOptions behind the proxy, with the same three-way
    /// null handling.
    /// </summary>
    internal static unsafe void ConvertSpatialElementBoundaryOptionsToNative(SpatialElementBoundaryOptionsProxy managedObj, SpatialElementBoundaryOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ReturnNullptr)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\RoomAreaPlan\\RoomAreaPlanDBAPI\\inc\\APISpatialElementBoundaryOptionsProxyTypeConverter.h", 67, "APISpatialElementBoundaryOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsSpatialElementBoundaryOptions();
    }

    /// <summary>
    /// Converts a TransformProxy to the native Trf pointer it exposes.
    /// </summary>
    internal static unsafe void ConvertTransformToNative(TransformProxy managedObj, Trf** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ReturnNullptr)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Foundation\\UtilityAPI\\inc\\APITrfProxyTypeConverter.h", 67, "APITrfProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsTrf();
    }

    /// <summary>
    /// Converts a WallProxy to its native VWall pointer after the shared null rule.
    /// </summary>
    internal static unsafe void ConvertWallToNative(WallProxy managedObj, VWall** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ReturnNullptr)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIVWallProxyTypeConverter.h", 76, "APIVWallProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsVWall();
    }

    /// <summary>
    /// Stores the critical-section pointer in the block's first field, then enters that section,
    /// which blocks until the calling thread owns it. The store comes first so that
    /// LeaveCriticalBlock can later find the same section from the block alone. Each call needs one
    /// matching LeaveCriticalBlock on the same block from the same thread, because a Windows
    /// critical section is released by the thread that owns it.
    /// </summary>
    internal static unsafe DiscardedObjectsHospice.CriticalBlock* EnterCriticalBlock(DiscardedObjectsHospice.CriticalBlock* block, _RTL_CRITICAL_SECTION* cs)
    {
        *(_RTL_CRITICAL_SECTION**)block = cs;
        EnterCriticalSection(cs);
        // Returning the block lets the caller keep it for the later LeaveCriticalBlock call.
        return block;
    }

    /// <summary>
    /// Reads back the section that EnterCriticalBlock stored in the block's first field and leaves
    /// it.
    /// </summary>
    internal static unsafe void LeaveCriticalBlock(DiscardedObjectsHospice.CriticalBlock* block)
    {
        LeaveCriticalSection(*(_RTL_CRITICAL_SECTION**)block);
    }

    /// <summary>
    /// Release routine that ignores its argument and leaves the pointed-to memory untouched.
    /// </summary>
    internal static unsafe void NoOpRelease(void* pointer)
    {
    }

    /// <summary>
    /// Reinterprets the wrapper's first eight bytes as a long, so the value must be stored at
    /// offset zero.
    /// </summary>
    internal static unsafe long ReadInt64Value(Int64Wrapper* wrapper)
    {
        return *(long*)wrapper;
    }

    /// <summary>
    /// Destroys the link-document export scope, then frees it only when bit 0 of flags is set, and
    /// returns the same pointer.
    /// </summary>
    internal static unsafe void* ReleaseLinkDocumentExportScope(IFCLinkDocumentExportScope* scope, uint flags)
    {
        DestroyLinkDocumentExportScope(scope);
        if ((flags & 1u) != 0u)
        {
            delete(scope, 24ul);
        }
        return scope;
    }

    /// <summary>
    /// Runs DestroyTransformSetter, then deletes only when bit 0 of flags is set. With flags 0 the
    /// setter is destroyed but its memory stays with the caller.
    /// </summary>
    internal static unsafe void* ReleaseTransformSetter(IFCAPITmpTrfSetter* setter, uint flags)
    {
        DestroyTransformSetter(setter);
        if ((flags & 1u) != 0u)
        {
            delete(setter, 32ul);
        }
        return setter;
    }

    /// <summary>
    /// Nulls the handle's first pointer-sized field and returns the handle. Only that field is
    /// written; the object it pointed to is neither destroyed nor freed. ClearHandleSlotTwo through
    /// ClearHandleSlotEight do the same for their own handle types.
    /// </summary>
    internal static unsafe NativeSlotHandleOne* ClearHandleSlotOne(NativeSlotHandleOne* handle)
    {
        *(void**)handle = null;
        return handle;
    }

    /// <summary>
    /// Destroy-then-optionally-free routine for family-instance extrusion results, keyed on bit 0
    /// of flags.
    /// </summary>
    internal static unsafe void* ReleaseFamilyInstanceExtrusionResults(IFCFamilyInstanceExtrusionExportResults* results, uint flags)
    {
        DestroyFamilyInstanceExtrusionResults(results);
        if ((flags & 1u) != 0u)
        {
            delete(results, 56ul);
        }
        return results;
    }

    /// <summary>
    /// Tears down a legacy stair or ramp. The free step runs only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseLegacyStairOrRamp(IFCLegacyStairOrRamp* stair, uint flags)
    {
        DestroyLegacyStairOrRamp(stair);
        if ((flags & 1u) != 0u)
        {
            delete(stair, 80ul);
        }
        return stair;
    }

    /// <summary>
    /// Runs DestroySubcomponentInfo and deletes the storage only for odd flags values.
    /// </summary>
    internal static unsafe void* ReleaseSubcomponentInfo(HostObjectSubcomponentInfo* info, uint flags)
    {
        DestroySubcomponentInfo(info);
        if ((flags & 1u) != 0u)
        {
            delete(info, 176ul);
        }
        return info;
    }

    /// <summary>
    /// Destroys roof components and frees them when flags has bit 0 set; the pointer is returned
    /// either way.
    /// </summary>
    internal static unsafe void* ReleaseRoofComponents(RoofComponents* components, uint flags)
    {
        DestroyRoofComponents(components);
        if ((flags & 1u) != 0u)
        {
            delete(components, 64ul);
        }
        return components;
    }

    /// <summary>
    /// Destroys opening data, then deletes it only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseOpeningData(IFCOpeningData* data, uint flags)
    {
        DestroyOpeningData(data);
        if ((flags & 1u) != 0u)
        {
            delete(data, 48ul);
        }
        return data;
    }

    /// <summary>
    /// Writes null into the handle's first field and returns the handle, freeing nothing.
    /// </summary>
    internal static unsafe NativeSlotHandleTwo* ClearHandleSlotTwo(NativeSlotHandleTwo* handle)
    {
        *(void**)handle = null;
        return handle;
    }

    /// <summary>
    /// Same slot-clearing step for a NativeSlotHandleThree.
    /// </summary>
    internal static unsafe NativeSlotHandleThree* ClearHandleSlotThree(NativeSlotHandleThree* handle)
    {
        *(void**)handle = null;
        return handle;
    }

    /// <summary>
    /// Same slot-clearing step for a NativeSlotHandleFour.
    /// </summary>
    internal static unsafe NativeSlotHandleFour* ClearHandleSlotFour(NativeSlotHandleFour* handle)
    {
        *(void**)handle = null;
        return handle;
    }

    /// <summary>
    /// Same slot-clearing step for a NativeSlotHandleFive.
    /// </summary>
    internal static unsafe NativeSlotHandleFive* ClearHandleSlotFive(NativeSlotHandleFive* handle)
    {
        *(void**)handle = null;
        return handle;
    }

    /// <summary>
    /// Same slot-clearing step for a NativeSlotHandleSix.
    /// </summary>
    internal static unsafe NativeSlotHandleSix* ClearHandleSlotSix(NativeSlotHandleSix* handle)
    {
        *(void**)handle = null;
        return handle;
    }

    /// <summary>
    /// Same slot-clearing step for a NativeSlotHandleSeven.
    /// </summary>
    internal static unsafe NativeSlotHandleSeven* ClearHandleSlotSeven(NativeSlotHandleSeven* handle)
    {
        *(void**)handle = null;
        return handle;
    }

    /// <summary>
    /// Destroys geometry info and frees it only when bit 0 of flags is set. For example, flags 1
    /// frees the object and flags 0 leaves its memory allocated.
    /// </summary>
    internal static unsafe void* ReleaseGeometryInfo(IFCAPIGeometryInfo* info, uint flags)
    {
        DestroyGeometryInfo(info);
        if ((flags & 1u) != 0u)
        {
            delete(info, 96ul);
        }
        return info;
    }

    /// <summary>
    /// Writes a color by value, as the uint from getAColor, rather than writing a pointer. For a
    /// null proxy, ReturnNullptr returns with *nativeObj unchanged because there is no pointer to
    /// null out; any other option throws ArgumentNullExceptionProxy.
    /// </summary>
    internal static unsafe void ConvertColorToNative(ColorProxy managedObj, uint* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam.Option == ManagedProxyToNativeOption.ReturnNullptr)
            {
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Foundation\\UtilityAPI\\Source\\APIAColorProxyTypeConverter.h", 40, "APIAColorProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = (uint)managedObj.getAColor();
    }

    /// <summary>
    /// Moves an IFCFileOwner out of its handle into an IFCFileProxy built with true, clearing the
    /// slot. An empty slot gives a null proxy.
    /// </summary>
    internal static unsafe void TakeIFCFileOwnership(NativeFileOwnerHandle* nativeObj, ref IFCFileProxy managedObj)
    {
        IFCFileOwner* native = *(IFCFileOwner**)nativeObj;
        if (native == null)
        {
            managedObj = null;
        }
        else
        {
            *(IFCFileOwner**)nativeObj = null;
            managedObj = new IFCFileProxy(native, true);
        }
    }

    /// <summary>
    /// Wraps a file-owner pointer that no handle gave up, building the proxy with false; null input
    /// gives a null proxy.
    /// </summary>
    internal static unsafe void WrapIFCFileOwner(IFCFileOwner* nativeObj, ref IFCFileProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new IFCFileProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Writes the IFCFileOwner pointer behind an IFCFileProxy, whichever of the two construction
    /// paths created that proxy.
    /// </summary>
    internal static unsafe void ConvertIFCFileOwnerToNative(IFCFileProxy managedObj, IFCFileOwner** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ReturnNullptr)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Interface\\IntfIFCAPI\\inc\\APIIFCFileOwnerProxyTypeConverter.h", 72, "APIIFCFileOwnerProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsIFCFileOwner();
    }

    /// <summary>
    /// Destroys export body parameters, then frees them when bit 0 of flags is set, and returns the
    /// pointer.
    /// </summary>
    internal static unsafe void* ReleaseExportBodyParams(IFCExportBodyParams* bodyParams, uint flags)
    {
        DestroyExportBodyParams(bodyParams);
        if ((flags & 1u) != 0u)
        {
            delete(bodyParams, 168ul);
        }
        return bodyParams;
    }

    /// <summary>
    /// Destroys a level info and deletes it only for flags with bit 0 set, matching the pattern of
    /// the other Release methods.
    /// </summary>
    internal static unsafe void* ReleaseLevelInfo(IFCLevelInfo* levelInfo, uint flags)
    {
        DestroyLevelInfo(levelInfo);
        if ((flags & 1u) != 0u)
        {
            delete(levelInfo, 104ul);
        }
        return levelInfo;
    }

    /// <summary>
    /// Last of the slot-clearing helpers: it nulls the first field of a NativeSlotHandleEight and
    /// returns the handle.
    /// </summary>
    internal static unsafe NativeSlotHandleEight* ClearHandleSlotEight(NativeSlotHandleEight* handle)
    {
        *(void**)handle = null;
        return handle;
    }
}
