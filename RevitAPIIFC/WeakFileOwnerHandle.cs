using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
  internal partial class WeakFileOwnerHandle
  {
    internal unsafe WeakFileOwnerHandle()
    {
      m_weakPtr = (IFCFileWeakLink*)0;
    }

    internal unsafe WeakFileOwnerHandle(IFCFileOwner* pObject)
    {
      // Built as WeakExportScopeHandle.assign builds its link; a null owner gives a link with no target.
      IFCFileWeakLink* h = (IFCFileWeakLink*)Module1.@new(8uL);
      Module1.psa((ProxyLink*)h, pObject != null ? Module1.prz((ReferenceableClass*)pObject) : (ReferenceableClass*)0);
      m_weakPtr = h;
      GC.KeepAlive(this);
    }

    /// <summary>
    /// True while the link exists and its target has not gone; unlike getValidPtr it never throws.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe bool isValid()
    {
      bool valid = m_weakPtr != null && Module1.prs((ProxyLink*)m_weakPtr) != null;
      GC.KeepAlive(this);
      return valid;
    }
  }
}
