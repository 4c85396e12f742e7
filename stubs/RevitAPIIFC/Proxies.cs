// Stand-in for the host's managed proxy classes that RevitAPIIFC converts: each wraps its native
// object, gives it back through getNativeObjectAs..., and can be marked read-only. A proxy built as owner
// (OwningProxy) destroys and frees its object on Dispose through RevitAPIIFC's own Release* helper.
namespace Autodesk.Revit.Proxy.DB
{
    internal unsafe class APIObjectProxy
    {
        protected void* m_pObject;

        internal APIObjectProxy(void* pObject)
        {
            m_pObject = pObject;
        }

        internal bool IsReadOnly { get; private set; }

        internal void SetReadOnlyInternal(bool readOnly)
        {
            IsReadOnly = readOnly;
        }
    }

    internal abstract unsafe class OwningProxy : APIObjectProxy, System.IDisposable
    {
        private readonly bool m_owned;

        internal OwningProxy(void* pObject, bool owned) : base(pObject)
        {
            m_owned = owned;
        }

        protected abstract void Release(void* pObject);

        public void Dispose()
        {
            if (m_owned && m_pObject != null)
            {
                Release(m_pObject);
            }
            m_pObject = null;
        }
    }

    internal unsafe class GeometryObjectProxy : APIObjectProxy
    {
        internal GeometryObjectProxy(GNode* p) : base(p) { }
        internal GNode* getNativeObjectAsConstGNode() => (GNode*)m_pObject;
    }

    internal unsafe class FaceProxy : GeometryObjectProxy
    {
        internal FaceProxy(GFace* p) : base((GNode*)p) { }
        internal GFace* getNativeObjectAsConstGFace() => (GFace*)m_pObject;
    }

    internal unsafe class GeometryElementProxy : GeometryObjectProxy
    {
        internal GeometryElementProxy(GRep* p) : base((GNode*)p) { }
        internal GRep* getNativeObjectAsConstGRep() => (GRep*)m_pObject;
    }

    internal unsafe class HostObjectProxy : APIObjectProxy
    {
        internal HostObjectProxy(HostObj* p) : base(p) { }
        internal HostObj* getNativeObjectAsHostObj() => (HostObj*)m_pObject;
    }

    internal unsafe class RoofBaseProxy : HostObjectProxy
    {
        internal RoofBaseProxy(RoofBase* p) : base((HostObj*)p) { }
        internal RoofBase* getNativeObjectAsRoofBase() => (RoofBase*)m_pObject;
    }

    internal unsafe class WallProxy : HostObjectProxy
    {
        internal WallProxy(VWall* p) : base((HostObj*)p) { }
        internal VWall* getNativeObjectAsVWall() => (VWall*)m_pObject;
    }

    internal unsafe class SpatialElementProxy : APIObjectProxy
    {
        internal SpatialElementProxy(RoomElem* p) : base(p) { }
        internal RoomElem* getNativeObjectAsRoomElem() => (RoomElem*)m_pObject;
    }

    internal unsafe class SpatialElementBoundaryOptionsProxy : APIObjectProxy
    {
        internal SpatialElementBoundaryOptionsProxy(SpatialElementBoundaryOptions* p) : base(p) { }
        internal SpatialElementBoundaryOptions* getNativeObjectAsSpatialElementBoundaryOptions() => (SpatialElementBoundaryOptions*)m_pObject;
    }

    internal unsafe class TransformProxy : APIObjectProxy
    {
        internal TransformProxy(Trf* p) : base(p) { }
        internal Trf* getNativeObjectAsTrf() => (Trf*)m_pObject;
    }

    internal unsafe class PlaneProxy : APIObjectProxy
    {
        internal PlaneProxy(Plane* p) : base(p) { }
        internal Plane* getNativeObjectAsPlane() => (Plane*)m_pObject;
    }

    internal unsafe sealed class HostObjectSubcomponentInfoProxy : OwningProxy
    {
        internal HostObjectSubcomponentInfoProxy(HostObjectSubcomponentInfo* p, bool owned) : base(p, owned) { }
        protected override void Release(void* p) => Module1.ReleaseSubcomponentInfo((HostObjectSubcomponentInfo*)p, 1u);
    }

    internal unsafe sealed class RoofComponentsProxy : OwningProxy
    {
        internal RoofComponentsProxy(RoofComponents* p, bool owned) : base(p, owned) { }
        protected override void Release(void* p) => Module1.ReleaseRoofComponents((RoofComponents*)p, 1u);
    }

    /// <summary>A colour packed as the native AColor: red in the low byte, then green, then blue.</summary>
    internal class ColorProxy
    {
        internal ColorProxy(byte red, byte green, byte blue)
        {
            Red = red;
            Green = green;
            Blue = blue;
        }

        internal byte Red { get; }
        internal byte Green { get; }
        internal byte Blue { get; }

        internal int getAColor() => Red | Green << 8 | Blue << 16;
    }

    internal class XYZProxy
    {
        internal XYZProxy(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        internal double X { get; }
        internal double Y { get; }
        internal double Z { get; }
    }
}

namespace Autodesk.Revit.Proxy.DB.IFC
{
    internal unsafe class ExporterIFCProxy : APIObjectProxy
    {
        internal ExporterIFCProxy(ExporterIFC* p) : base(p) { }
        internal ExporterIFC* getNativeObjectAsExporterIFC() => (ExporterIFC*)m_pObject;
    }

    /// <summary>The axes an extrusion is tried along, as native flags.</summary>
    internal class IFCExtrusionAxesProxy
    {
        internal IFCExtrusionAxesProxy(int axes)
        {
            Axes = axes;
        }

        internal int Axes { get; }
    }

    internal unsafe class IFCRangeProxy : APIObjectProxy
    {
        internal IFCRangeProxy(IFCRange* p) : base(p) { }
        internal IFCRange* getNativeObjectAsIFCRange() => (IFCRange*)m_pObject;
    }

    internal unsafe class IFCExtrusionDataProxy : APIObjectProxy
    {
        internal IFCExtrusionDataProxy(IFCExtrusionData* p) : base(p) { }
        internal IFCExtrusionData* getNativeObjectAsIFCExtrusionData() => (IFCExtrusionData*)m_pObject;
    }

    internal unsafe class IFCExtrusionCreationDataProxy : APIObjectProxy
    {
        internal IFCExtrusionCreationDataProxy(IFCExportBodyParams* p) : base(p) { }
        internal IFCExportBodyParams* getNativeObjectAsIFCExportBodyParams() => (IFCExportBodyParams*)m_pObject;
    }

    internal unsafe class IFCConnectedWallDataProxy : APIObjectProxy
    {
        internal IFCConnectedWallDataProxy(IFCConnectedWallData* p) : base(p) { }
    }

    internal unsafe sealed class IFCGeometryInfoProxy : OwningProxy
    {
        internal IFCGeometryInfoProxy(IFCAPIGeometryInfo* p) : base(p, true) { }
        internal IFCAPIGeometryInfo* getNativeObjectAsIFCAPIGeometryInfo() => (IFCAPIGeometryInfo*)m_pObject;
        protected override void Release(void* p) => Module1.ReleaseGeometryInfo((IFCAPIGeometryInfo*)p, 1u);
    }

    internal unsafe sealed class IFCProductWrapperProxy : OwningProxy
    {
        internal IFCProductWrapperProxy(IFCAPIProductWrapper* p, bool owned) : base(p, owned) { }
        internal IFCAPIProductWrapper* getNativeObjectAsIFCAPIProductWrapper() => (IFCAPIProductWrapper*)m_pObject;
        protected override void Release(void* p) => Module1.ReleaseProductWrapper((IFCAPIProductWrapper*)p, 1u);
    }

    internal unsafe sealed class IFCTransformSetterProxy : OwningProxy
    {
        internal IFCTransformSetterProxy(IFCAPITmpTrfSetter* p, bool owned) : base(p, owned) { }
        internal IFCAPITmpTrfSetter* getNativeObjectAsIFCAPITmpTrfSetter() => (IFCAPITmpTrfSetter*)m_pObject;
        protected override void Release(void* p) => Module1.ReleaseTransformSetter((IFCAPITmpTrfSetter*)p, 1u);
    }

    internal unsafe sealed class IFCLegacyStairOrRampProxy : OwningProxy
    {
        internal IFCLegacyStairOrRampProxy(IFCLegacyStairOrRamp* p) : base(p, true) { }
        protected override void Release(void* p) => Module1.ReleaseLegacyStairOrRamp((IFCLegacyStairOrRamp*)p, 1u);
    }

    internal unsafe sealed class IFCLevelInfoProxy : OwningProxy
    {
        internal IFCLevelInfoProxy(IFCLevelInfo* p, bool owned) : base(p, owned) { }
        internal IFCLevelInfo* getNativeObjectAsIFCLevelInfo() => (IFCLevelInfo*)m_pObject;
        protected override void Release(void* p) => Module1.ReleaseLevelInfo((IFCLevelInfo*)p, 1u);
    }

    internal unsafe sealed class IFCOpeningDataProxy : OwningProxy
    {
        internal IFCOpeningDataProxy(IFCOpeningData* p, bool owned) : base(p, owned) { }
        protected override void Release(void* p) => Module1.ReleaseOpeningData((IFCOpeningData*)p, 1u);
    }
}
