// Stand-in for the host's native core as RevitAPIIFC calls it: operator new/delete on real unmanaged
// memory (Marshal.AllocHGlobal/FreeHGlobal), the native destructors behind the short names, and the
// create/copy functions. It keeps the live blocks with their sizes and counts what it destroys and frees;
// a wrong size, a second destroy or a second free throws.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    private static readonly object s_heapLock = new object();
    private static readonly Dictionary<IntPtr, ulong> s_live = new Dictionary<IntPtr, ulong>();
    private static readonly HashSet<IntPtr> s_destroyed = new HashSet<IntPtr>();

    internal static int FreedCount { get; private set; }
    internal static ulong FreedBytes { get; private set; }
    internal static int DestroyedCount { get; private set; }

    internal static void* @new(ulong size)
    {
        byte* p = (byte*)Marshal.AllocHGlobal((IntPtr)(long)size);
        for (ulong i = 0; i < size; i++)
        {
            p[i] = 0;
        }
        lock (s_heapLock)
        {
            s_live.Add((IntPtr)p, size);
        }
        return p;
    }

    internal static void delete(void* p, ulong size)
    {
        if (p == null)
        {
            return;
        }
        lock (s_heapLock)
        {
            if (!s_live.TryGetValue((IntPtr)p, out ulong allocated))
            {
                throw new InvalidOperationException("delete of a block that is not allocated (freed twice?)");
            }
            if (allocated != size)
            {
                throw new InvalidOperationException($"delete of {size} bytes on a block of {allocated}");
            }
            s_live.Remove((IntPtr)p);
            s_destroyed.Remove((IntPtr)p);
            ForgetLinksTo(p);
            FreedCount++;
            FreedBytes += size;
        }
        Marshal.FreeHGlobal((IntPtr)p);
    }

    /// <summary>True while the block is allocated and its object not destroyed.</summary>
    internal static bool IsLive(void* p)
    {
        lock (s_heapLock)
        {
            return s_live.ContainsKey((IntPtr)p) && !s_destroyed.Contains((IntPtr)p);
        }
    }

    /// <summary>The native destructor: the object ends, its storage stays until delete; weak links to it clear.</summary>
    private static void Destruct(void* p)
    {
        lock (s_heapLock)
        {
            if (!s_live.ContainsKey((IntPtr)p) || !s_destroyed.Add((IntPtr)p))
            {
                throw new InvalidOperationException("destructor run on an object that is not alive");
            }
            ForgetLinksTo(p);
            DestroyedCount++;
        }
    }

    private static T* Copy<T>(T* from) where T : unmanaged
    {
        T* p = (T*)@new((ulong)sizeof(T));
        *p = *from;
        return p;
    }

    internal static void pvh(IFCAggregateIterator* p) => Destruct(p);
    internal static void pqs(IFCAggregate* p) => Destruct(p);
    internal static void pof(IFCAnyHandle* p) => Destruct(p);
    internal static void pqt(IFCFileModelOptions* p) => Destruct(p);
    internal static void pqu(IFCFileWriteOptions* p) => Destruct(p);
    internal static void pqv(IFCFileReadOptions* p) => Destruct(p);
    internal static void qfr(IFCFileOwner* p) => Destruct(p);
    internal static void ptl(IFCTransaction* p) => Destruct(p);
    internal static void DestroySDAIVariant(SDAIVariant* p) => Destruct(p);
    internal static void DestroyProductWrapper(IFCAPIProductWrapper* p) => Destruct(p);
    internal static void DestroyLinkDocumentExportScope(IFCLinkDocumentExportScope* p) => Destruct(p);
    internal static void DestroyTransformSetter(IFCAPITmpTrfSetter* p) => Destruct(p);
    internal static void DestroyFamilyInstanceExtrusionResults(IFCFamilyInstanceExtrusionExportResults* p) => Destruct(p);
    internal static void DestroyLegacyStairOrRamp(IFCLegacyStairOrRamp* p) => Destruct(p);
    internal static void DestroySubcomponentInfo(HostObjectSubcomponentInfo* p) => Destruct(p);
    internal static void DestroyRoofComponents(RoofComponents* p) => Destruct(p);
    internal static void DestroyOpeningData(IFCOpeningData* p) => Destruct(p);
    internal static void DestroyGeometryInfo(IFCAPIGeometryInfo* p) => Destruct(p);
    internal static void DestroyExportBodyParams(IFCExportBodyParams* p) => Destruct(p);
    internal static void DestroyLevelInfo(IFCLevelInfo* p) => Destruct(p);

    // Create and copy functions.
    internal static SDAIVariant* ljn(Autodesk.Revit.Proxy.DB.IFC.IFCDataProxy from) => Copy(from.getNativeObjectAsSDAIVariant());
    internal static IFCFileModelOptions* lkb() => (IFCFileModelOptions*)@new((ulong)sizeof(IFCFileModelOptions));
    internal static IFCFileWriteOptions* lkd() => (IFCFileWriteOptions*)@new((ulong)sizeof(IFCFileWriteOptions));
    internal static IFCFileReadOptions* lkf() => (IFCFileReadOptions*)@new((ulong)sizeof(IFCFileReadOptions));

    internal static IFCTransaction* lkj(Autodesk.Revit.Proxy.DB.IFC.IFCFileProxy file)
    {
        IFCTransaction* t = (IFCTransaction*)@new((ulong)sizeof(IFCTransaction));
        t->m_pFile = file.getNativeObjectAsIFCFileOwner();
        return t;
    }

    internal static CanExportExtrusionInfo* lli(Autodesk.Revit.Proxy.DB.IFC.ExporterIFCProxy exporter, Autodesk.Revit.Proxy.DB.IFC.IFCExtrusionAxesProxy axes, Autodesk.Revit.Proxy.DB.XYZProxy customAxis, double scale)
    {
        CanExportExtrusionInfo* info = (CanExportExtrusionInfo*)@new((ulong)sizeof(CanExportExtrusionInfo));
        info->m_pExporter = exporter.getNativeObjectAsExporterIFC();
        info->m_axes = axes.Axes;
        info->m_x = customAxis.X;
        info->m_y = customAxis.Y;
        info->m_z = customAxis.Z;
        info->m_scale = scale;
        return info;
    }
}
