/*
 * Wraps a native CanExportExtrusionInfo in a disposable proxy built from an existing non-null
 * pointer or through Module1.lli. Its release follows the three-way scheme of the IFC toolkit
 * proxies. The difference is that the object is freed with Module1.delete alone, with no cleanup
 * call before it.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.IFC;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.IFC
{
  internal class IFCExtrusionCalculatorOptionsProxy : IDisposable
  {
    protected unsafe CanExportExtrusionInfo* m_pOwnedObject;
    internal unsafe IFCExtrusionCalculatorOptionsProxy(CanExportExtrusionInfo* @object)
    {
      m_pOwnedObject = @object;
      if (@object == null)
      {
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIfcExtrusionProxy.cpp",294,"Autodesk::Revit::Proxy::DB::IFC::IFCExtrusionCalculatorOptionsProxy::IFCExtrusionCalculatorOptionsProxy"),"object");
      }
    }

    /// <summary>
    /// Builds the native object from the exporter, the axes choice, a custom axis and a scale via
    /// Module1.lli; the result is not null-checked.
    /// </summary>
    internal unsafe IFCExtrusionCalculatorOptionsProxy(ExporterIFCProxy exporterIFC, IFCExtrusionAxesProxy extrusionAxes, XYZProxy customAxis, double scale)
    {
      m_pOwnedObject = Module1.lli(exporterIFC,extrusionAxes,customAxis,scale);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// When disposing, or from the finalizer when Module1.qfj() is true, the object is deleted
    /// directly. A non-null Module1.qfk() routes it to Module1.mpa instead.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      CanExportExtrusionInfo* h = m_pOwnedObject;
      if (h != null)
      {
        if (disposing)
        {
          Module1.delete(h,48uL);
        }
        else if (Module1.qfk() != null)
        {
          Module1.mpa(Module1.ppx(Module1.qfk()),m_pOwnedObject);
        }
        else if (Module1.qfj())
        {
          Module1.delete(m_pOwnedObject,48uL);
        }
        // Nulling makes later Dispose calls do nothing and the getters return null.
        m_pOwnedObject = (CanExportExtrusionInfo*)0;
      }
    }

    protected unsafe CanExportExtrusionInfo* getNativeObject()
    {
      return m_pOwnedObject;
    }

    internal unsafe CanExportExtrusionInfo* getNativeObjectAsCanExportExtrusionInfo()
    {
      return m_pOwnedObject;
    }

    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        ReleaseUnmanagedResources(true);
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    ~IFCExtrusionCalculatorOptionsProxy()
    {
      Dispose(false);
    }

  }

}
