/*
 * Wraps native IFC toolkit objects in disposable managed proxies, each holding one native pointer
 * in m_pOwnedObject that getNativeObject and a type-named getter return. Pointer constructors
 * throw ArgumentNullExceptionProxy on null, except IFCFileProxy's. Parameterless and conversion
 * constructors take their pointer from a Module1 call instead. Dispose() and each finalizer pass
 * through Dispose(bool) to ReleaseUnmanagedResources. That method frees the native object directly
 * when disposing; from the finalizer it either passes it to a Module1 call built on Module1.qfk()
 * or frees it only when Module1.qfj() is true, then nulls the pointer. IFCFileProxy may own its
 * IFCFileOwner or only reach it through a WeakFileOwnerHandle, resolving it on every access.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.IFC;
using System;
using System.Runtime.InteropServices;
using System.Linq;

namespace Autodesk.Revit.Proxy.DB.IFC
{
  internal partial class IFCDataProxy : IDisposable
  {
    /// <summary>
    /// Set by the constructors; Dispose hands control to ReleaseUnmanagedResources, which decides
    /// how this native object is freed.
    /// </summary>
    protected unsafe SDAIVariant* m_pOwnedObject;
    /// <summary>
    /// The field is assigned before the check, so a null argument leaves it null and throws
    /// ArgumentNullExceptionProxy naming the parameter "object", with a FunctionIdProxy identifying
    /// the check.
    /// </summary>
    internal unsafe IFCDataProxy(SDAIVariant* @object)
    {
      m_pOwnedObject = @object;
      if (@object == null)
      {
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp",40,"Autodesk::Revit::Proxy::DB::IFC::IFCDataProxy::IFCDataProxy"),"object");
      }
    }

    /// <summary>
    /// The native pointer comes from Module1.ljn applied to from; no null check follows, unlike the
    /// pointer constructor.
    /// </summary>
    internal unsafe IFCDataProxy(IFCDataProxy from)
    {
      m_pOwnedObject = Module1.ljn(from);
      // Keeps this proxy reachable until the native assignment has completed, so its finalizer
      // cannot run while construction is still in progress.
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Returns the raw field with no validation; callers must not keep the pointer past Dispose.
    /// </summary>
    protected unsafe SDAIVariant* getNativeObject()
    {
      return m_pOwnedObject;
    }

    internal unsafe SDAIVariant* getNativeObjectAsSDAIVariant()
    {
      return m_pOwnedObject;
    }

    /// <summary>
    /// disposing is true from Dispose() and false from the finalizer; the flag goes straight to
    /// ReleaseUnmanagedResources, which chooses the release strategy from it.
    /// </summary>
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

    /// <summary>
    /// Releases with disposing true, then SuppressFinalize so the finalizer does not attempt a
    /// second release; KeepAlive holds the proxy until both calls return.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Reached only for proxies that were never disposed explicitly, since Dispose() suppresses
    /// finalization.
    /// </summary>
    ~IFCDataProxy()
    {
      Dispose(false);
    }

  }

  internal class IFCAggregateIteratorProxy : IDisposable
  {
    protected unsafe IFCAggregateIterator* m_pOwnedObject;
    internal unsafe IFCAggregateIteratorProxy(IFCAggregateIterator* @object)
    {
      m_pOwnedObject = @object;
      if (@object == null)
      {
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp",598,"Autodesk::Revit::Proxy::DB::IFC::IFCAggregateIteratorProxy::IFCAggregateIteratorProxy"),"object");
      }
    }

    /// <summary>
    /// With disposing true, the iterator goes to Module1.pvh and is then freed with Module1.delete.
    /// From the finalizer, a non-null Module1.qfk() sends it, with Module1.ppx of that result, to
    /// Module1.mnw rather than freeing it here. Otherwise it is freed inline only when
    /// Module1.qfj() is true. If neither holds, the pointer is cleared without any release call.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      IFCAggregateIterator* h = m_pOwnedObject;
      if (h != null)
      {
        if (disposing)
        {
          Module1.pvh(h);
          Module1.delete(h,24uL);
        }
        else if (Module1.qfk() != null)
        {
          Module1.mnw(Module1.ppx(Module1.qfk()),m_pOwnedObject);
        }
        else if (Module1.qfj())
        {
          // Re-reads the field; it still holds the same value as h at this point.
          h = m_pOwnedObject;
          if (h != null)
          {
              Module1.pvh(h);
              Module1.delete(h,24uL);
          }
        }
        // Nulling the field makes a repeated Dispose a no-op and makes both getters return null
        // afterwards.
        m_pOwnedObject = (IFCAggregateIterator*)0;
      }
    }

    protected unsafe IFCAggregateIterator* getNativeObject()
    {
      return m_pOwnedObject;
    }

    /// <summary>
    /// Same value as getNativeObject, exposed internally for other proxies that need the typed
    /// pointer.
    /// </summary>
    internal unsafe IFCAggregateIterator* getNativeObjectAsIFCAggregateIterator()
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

    ~IFCAggregateIteratorProxy()
    {
      Dispose(false);
    }

  }

  internal class IFCAggregateProxy : IDisposable
  {
    protected unsafe IFCAggregate* m_pOwnedObject;
    internal unsafe IFCAggregateProxy(IFCAggregate* @object)
    {
      m_pOwnedObject = @object;
      if (@object == null)
      {
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp",699,"Autodesk::Revit::Proxy::DB::IFC::IFCAggregateProxy::IFCAggregateProxy"),"object");
      }
    }

    /// <summary>
    /// Same three-way release as the iterator proxy, using Module1.pqs before delete and
    /// Module1.mny on the Module1.qfk() path.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      IFCAggregate* h = m_pOwnedObject;
      if (h != null)
      {
        if (disposing)
        {
          Module1.pqs(h);
          Module1.delete(h,16uL);
        }
        else if (Module1.qfk() != null)
        {
          Module1.mny(Module1.ppx(Module1.qfk()),m_pOwnedObject);
        }
        else if (Module1.qfj())
        {
          h = m_pOwnedObject;
          if (h != null)
          {
              Module1.pqs(h);
              Module1.delete(h,16uL);
          }
        }
        m_pOwnedObject = (IFCAggregate*)0;
      }
    }

    protected unsafe IFCAggregate* getNativeObject()
    {
      return m_pOwnedObject;
    }

    internal unsafe IFCAggregate* getNativeObjectAsIFCAggregate()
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

    ~IFCAggregateProxy()
    {
      Dispose(false);
    }

  }

  internal class IFCAnyHandleProxy : IDisposable
  {
    protected unsafe IFCAnyHandle* m_pOwnedObject;
    internal unsafe IFCAnyHandleProxy(IFCAnyHandle* @object)
    {
      m_pOwnedObject = @object;
      if (@object == null)
      {
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp",873,"Autodesk::Revit::Proxy::DB::IFC::IFCAnyHandleProxy::IFCAnyHandleProxy"),"object");
      }
    }

    /// <summary>
    /// Same release scheme, with Module1.pof before delete and Module1.mob on the Module1.qfk()
    /// path.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      IFCAnyHandle* h = m_pOwnedObject;
      if (h != null)
      {
        if (disposing)
        {
          Module1.pof(h);
          Module1.delete(h,16uL);
        }
        else if (Module1.qfk() != null)
        {
          Module1.mob(Module1.ppx(Module1.qfk()),m_pOwnedObject);
        }
        else if (Module1.qfj())
        {
          h = m_pOwnedObject;
          if (h != null)
          {
              Module1.pof(h);
              Module1.delete(h,16uL);
          }
        }
        m_pOwnedObject = (IFCAnyHandle*)0;
      }
    }

    protected unsafe IFCAnyHandle* getNativeObject()
    {
      return m_pOwnedObject;
    }

    internal unsafe IFCAnyHandle* getNativeObjectAsIFCAnyHandle()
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

    ~IFCAnyHandleProxy()
    {
      Dispose(false);
    }

  }

  internal class IFCFileModelOptionsProxy : IDisposable
  {
    protected unsafe IFCFileModelOptions* m_pOwnedObject;
    internal unsafe IFCFileModelOptionsProxy(IFCFileModelOptions* @object)
    {
      m_pOwnedObject = @object;
      if (@object == null)
      {
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp",1438,"Autodesk::Revit::Proxy::DB::IFC::IFCFileModelOptionsProxy::IFCFileModelOptionsProxy"),"object");
      }
    }

    /// <summary>
    /// Creates a new native options object through Module1.lkb; unlike the pointer constructor, the
    /// result is not null-checked.
    /// </summary>
    internal unsafe IFCFileModelOptionsProxy()
    {
      m_pOwnedObject = Module1.lkb();
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Release uses Module1.pqt before delete when disposing and Module1.mok on the Module1.qfk()
    /// path from the finalizer.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      IFCFileModelOptions* h = m_pOwnedObject;
      if (h != null)
      {
        if (disposing)
        {
          Module1.pqt(h);
          Module1.delete(h,24uL);
        }
        else if (Module1.qfk() != null)
        {
          Module1.mok(Module1.ppx(Module1.qfk()),m_pOwnedObject);
        }
        else if (Module1.qfj())
        {
          h = m_pOwnedObject;
          if (h != null)
          {
              Module1.pqt(h);
              Module1.delete(h,24uL);
          }
        }
        m_pOwnedObject = (IFCFileModelOptions*)0;
      }
    }

    protected unsafe IFCFileModelOptions* getNativeObject()
    {
      return m_pOwnedObject;
    }

    internal unsafe IFCFileModelOptions* getNativeObjectAsIFCFileModelOptions()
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

    ~IFCFileModelOptionsProxy()
    {
      Dispose(false);
    }

  }

  internal class IFCFileWriteOptionsProxy : IDisposable
  {
    protected unsafe IFCFileWriteOptions* m_pOwnedObject;
    internal unsafe IFCFileWriteOptionsProxy(IFCFileWriteOptions* @object)
    {
      m_pOwnedObject = @object;
      if (@object == null)
      {
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp",1644,"Autodesk::Revit::Proxy::DB::IFC::IFCFileWriteOptionsProxy::IFCFileWriteOptionsProxy"),"object");
      }
    }

    /// <summary>
    /// Creates a new native write-options object through Module1.lkd, without a null check.
    /// </summary>
    internal unsafe IFCFileWriteOptionsProxy()
    {
      m_pOwnedObject = Module1.lkd();
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Release uses Module1.pqu before delete and Module1.mol on the Module1.qfk() path.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      IFCFileWriteOptions* h = m_pOwnedObject;
      if (h != null)
      {
        if (disposing)
        {
          Module1.pqu(h);
          Module1.delete(h,16uL);
        }
        else if (Module1.qfk() != null)
        {
          Module1.mol(Module1.ppx(Module1.qfk()),m_pOwnedObject);
        }
        else if (Module1.qfj())
        {
          h = m_pOwnedObject;
          if (h != null)
          {
              Module1.pqu(h);
              Module1.delete(h,16uL);
          }
        }
        m_pOwnedObject = (IFCFileWriteOptions*)0;
      }
    }

    protected unsafe IFCFileWriteOptions* getNativeObject()
    {
      return m_pOwnedObject;
    }

    internal unsafe IFCFileWriteOptions* getNativeObjectAsIFCFileWriteOptions()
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

    ~IFCFileWriteOptionsProxy()
    {
      Dispose(false);
    }

  }

  internal class IFCFileReadOptionsProxy : IDisposable
  {
    protected unsafe IFCFileReadOptions* m_pOwnedObject;
    internal unsafe IFCFileReadOptionsProxy(IFCFileReadOptions* @object)
    {
      m_pOwnedObject = @object;
      if (@object == null)
      {
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp",1780,"Autodesk::Revit::Proxy::DB::IFC::IFCFileReadOptionsProxy::IFCFileReadOptionsProxy"),"object");
      }
    }

    /// <summary>
    /// Creates a new native read-options object through Module1.lkf, without a null check.
    /// </summary>
    internal unsafe IFCFileReadOptionsProxy()
    {
      m_pOwnedObject = Module1.lkf();
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Release uses Module1.pqv before delete and Module1.moo on the Module1.qfk() path.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      IFCFileReadOptions* h = m_pOwnedObject;
      if (h != null)
      {
        if (disposing)
        {
          Module1.pqv(h);
          Module1.delete(h,16uL);
        }
        else if (Module1.qfk() != null)
        {
          Module1.moo(Module1.ppx(Module1.qfk()),m_pOwnedObject);
        }
        else if (Module1.qfj())
        {
          h = m_pOwnedObject;
          if (h != null)
          {
              Module1.pqv(h);
              Module1.delete(h,16uL);
          }
        }
        m_pOwnedObject = (IFCFileReadOptions*)0;
      }
    }

    protected unsafe IFCFileReadOptions* getNativeObject()
    {
      return m_pOwnedObject;
    }

    internal unsafe IFCFileReadOptions* getNativeObjectAsIFCFileReadOptions()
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

    ~IFCFileReadOptionsProxy()
    {
      Dispose(false);
    }

  }
}

namespace Autodesk.Revit
{
  internal partial class WeakFileOwnerHandle : IDisposable
  {
    /// <summary>
    /// Link to an IFCFileOwner that this handle never frees; deleteWeakPointer sets it to null.
    /// </summary>
    private unsafe IFCFileWeakLink* m_weakPtr;

    /// <summary>
    /// Checks m_weakPtr with Module1.validateManagedInstance, resolves it through Module1.prs, then
    /// checks the resolved pointer with Module1.validateNativeInstance before returning it, so
    /// callers get the pointer only after both checks.
    /// </summary>
    internal unsafe IFCFileOwner* getValidPtr()
    {
      Module1.validateManagedInstance(m_weakPtr);
      IFCFileOwner* h = (IFCFileOwner*)Module1.prs((ProxyLink*)m_weakPtr);
      Module1.validateNativeInstance(h);
      GC.KeepAlive(this);
      return h;
    }

    /// <summary>
    /// Deletes the link through Module1.lyx with 1u; the finally nulls the field even if that call
    /// throws, so neither a second Dispose nor the finalizer passes the same link again.
    /// </summary>
    private unsafe void deleteWeakPointer()
    {
      try
      {
        IFCFileWeakLink* h = m_weakPtr;
        if (h != null)
        {
          Module1.lyx(h,1u);
        }
      }
      finally
      {
        m_weakPtr = (IFCFileWeakLink*)0;
      }
    }

    /// <summary>
    /// Both branches do the same work: this handle deletes only its link, never the file owner, so
    /// the finalizer needs no separate strategy.
    /// </summary>
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        deleteWeakPointer();
      }
      else
      {
        deleteWeakPointer();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    ~WeakFileOwnerHandle()
    {
      Dispose(false);
    }

  }

}

namespace Autodesk.Revit.Proxy.DB.IFC
{
  /// <summary>
  /// Proxy for an IFCFileOwner that either owns the native object or only borrows it through a weak
  /// link.
  /// </summary>
  internal class IFCFileProxy : IDisposable
  {
    /// <summary>
    /// Created by both constructor branches, with no target when the proxy owns the object, so
    /// IsValidObject and Dispose can use it without a null check.
    /// </summary>
    protected readonly Autodesk.Revit.WeakFileOwnerHandle m_wpRefObject;
    /// <summary>
    /// Non-null only for owned file owners; a borrowed file owner leaves it null for the life of
    /// the proxy.
    /// </summary>
    protected unsafe IFCFileOwner* m_pOwnedObject;
    /// <summary>
    /// No null check is made here; a null owned pointer leaves m_pOwnedObject null, so
    /// IsValidObject and getNativeObject fall through to the empty weak handle.
    /// </summary>
    internal unsafe IFCFileProxy(IFCFileOwner* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      // An owned file owner is held directly; a borrowed one only through the weak handle.
      if (owned)
      {
        m_pOwnedObject = @object;
        m_wpRefObject = new Autodesk.Revit.WeakFileOwnerHandle();
      }
      else
      {
        m_wpRefObject = new Autodesk.Revit.WeakFileOwnerHandle(@object);
      }
    }

    /// <summary>
    /// Only an owned pointer is released, with Module1.qfr before delete and Module1.mop on the
    /// Module1.qfk() path; a borrowed file owner is never freed by this proxy.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      IFCFileOwner* h = m_pOwnedObject;
      if (h != null)
      {
        if (disposing)
        {
          Module1.qfr(h);
          Module1.delete(h,40uL);
        }
        else if (Module1.qfk() != null)
        {
          Module1.mop(Module1.ppx(Module1.qfk()),m_pOwnedObject);
        }
        else if (Module1.qfj())
        {
          h = m_pOwnedObject;
          if (h != null)
          {
              Module1.qfr(h);
              Module1.delete(h,40uL);
          }
        }
        m_pOwnedObject = (IFCFileOwner*)0;
      }
    }

    /// <summary>
    /// True while an owned pointer is held; otherwise, for borrowed proxies and after release, the
    /// answer comes from m_wpRefObject.isValid().
    /// </summary>
    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool valid;
        if (m_pOwnedObject != null)
        {
          valid = true;
        }
        else
        {
          valid = m_wpRefObject.isValid();
        }
        GC.KeepAlive(this);
        return valid;
      }
    }

    /// <summary>
    /// The owned pointer takes precedence; otherwise the weak handle's getValidPtr resolves the
    /// borrowed owner and checks it on every call.
    /// </summary>
    protected unsafe IFCFileOwner* getNativeObject()
    {
      IFCFileOwner* h = m_pOwnedObject;
      IFCFileOwner* owner;
      if (h != null)
      {
        owner = h;
      }
      else
      {
        owner = m_wpRefObject.getValidPtr();
      }
      GC.KeepAlive(this);
      return owner;
    }

    /// <summary>
    /// Unlike the typed getters of the other proxies, this one goes through getNativeObject so that
    /// borrowed owners are resolved too.
    /// </summary>
    internal unsafe IFCFileOwner* getNativeObjectAsIFCFileOwner()
    {
      return getNativeObject();
    }

    /// <summary>
    /// The weak handle is disposed in a finally, so it is released even if the native release
    /// throws. The finalizer path does not touch it, because finalization order is not guaranteed
    /// and WeakFileOwnerHandle has its own finalizer.
    /// </summary>
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          m_wpRefObject.Dispose();
        }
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

    ~IFCFileProxy()
    {
      Dispose(false);
    }

  }

  internal class IFCTransactionProxy : IDisposable
  {
    protected unsafe IFCTransaction* m_pOwnedObject;
    internal unsafe IFCTransactionProxy(IFCTransaction* @object)
    {
      m_pOwnedObject = @object;
      if (@object == null)
      {
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship24.2\\2024_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp",2219,"Autodesk::Revit::Proxy::DB::IFC::IFCTransactionProxy::IFCTransactionProxy"),"object");
      }
    }

    /// <summary>
    /// The native transaction comes from Module1.lkj applied to the file proxy, without a null
    /// check.
    /// </summary>
    internal unsafe IFCTransactionProxy(IFCFileProxy @file)
    {
      m_pOwnedObject = Module1.lkj(@file);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Release uses Module1.ptl before delete and Module1.mou on the Module1.qfk() path.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      IFCTransaction* h = m_pOwnedObject;
      if (h != null)
      {
        if (disposing)
        {
          Module1.ptl(h);
          Module1.delete(h,16uL);
        }
        else if (Module1.qfk() != null)
        {
          Module1.mou(Module1.ppx(Module1.qfk()),m_pOwnedObject);
        }
        else if (Module1.qfj())
        {
          h = m_pOwnedObject;
          if (h != null)
          {
              Module1.ptl(h);
              Module1.delete(h,16uL);
          }
        }
        m_pOwnedObject = (IFCTransaction*)0;
      }
    }

    protected unsafe IFCTransaction* getNativeObject()
    {
      return m_pOwnedObject;
    }

    internal unsafe IFCTransaction* getNativeObjectAsIFCTransaction()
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

    ~IFCTransactionProxy()
    {
      Dispose(false);
    }

  }
}

namespace Autodesk.Revit
{
  internal class WeakExportScopeHandle : IDisposable
  {
    private unsafe ExportScopeWeakLink* m_weakPtr;
    /// <summary>
    /// Starts with no link, so the first assign's deleteWeakPointer has nothing to delete.
    /// </summary>
    internal unsafe WeakExportScopeHandle()
    {
      m_weakPtr = (ExportScopeWeakLink*)0;
    }

    /// <summary>
    /// Replaces any existing link with one targeting pObject. A null pObject still builds a link,
    /// only with a null target.
    /// </summary>
    internal unsafe void assign(IFCLinkDocumentExportScope* pObject)
    {
      deleteWeakPointer();
      // Raw allocation that becomes a link only once Module1.psa succeeds.
      ExportScopeWeakLink* h = (ExportScopeWeakLink*)Module1.@new(8uL);
      // Stays false only if Module1.prz or Module1.psa throws; the finally then frees the raw
      // block so it does not leak.
      bool constructed = false;
      ExportScopeWeakLink* link;
      try
      {
        if (h != null)
        {
          ReferenceableClass* target;
          if (pObject != null)
          {
            // The scope is passed through Module1.prz before being bound to the link.
            target = Module1.prz((ReferenceableClass*)pObject);
          }
          else
          {
            target = (ReferenceableClass*)0;
          }
          Module1.psa((ProxyLink*)h,target);
          link = h;
          constructed = true;
        }
        else
        {
          link = (ExportScopeWeakLink*)0;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
        {
          Module1.delete(h,8uL);
        }
      }
      // Reached only on success. If construction threw, the field stays null, because
      // deleteWeakPointer already cleared it. If allocation returned null, link is null too.
      m_weakPtr = link;
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Same checks as the file handle: the link is validated, resolved through Module1.prs, and the
    /// resolved scope pointer is validated before it is returned.
    /// </summary>
    internal unsafe IFCLinkDocumentExportScope* getValidPtr()
    {
      Module1.validateManagedInstance(m_weakPtr);
      IFCLinkDocumentExportScope* h = (IFCLinkDocumentExportScope*)Module1.prs((ProxyLink*)m_weakPtr);
      Module1.validateNativeInstance(h);
      GC.KeepAlive(this);
      return h;
    }

    /// <summary>
    /// Deletes the link through Module1.lyw with 1u; the field is nulled in a finally, so a
    /// throwing delete is not repeated.
    /// </summary>
    private unsafe void deleteWeakPointer()
    {
      try
      {
        ExportScopeWeakLink* h = m_weakPtr;
        if (h != null)
        {
          Module1.lyw(h,1u);
        }
      }
      finally
      {
        m_weakPtr = (ExportScopeWeakLink*)0;
      }
    }

    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        deleteWeakPointer();
      }
      else
      {
        deleteWeakPointer();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    ~WeakExportScopeHandle()
    {
      Dispose(false);
    }

  }

}
