using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.IFC
{
  internal partial class IFCDataProxy
  {
    /// <summary>
    /// Same three-way release as the other owning proxies; the native variant is 16 bytes.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      SDAIVariant* h = m_pOwnedObject;
      if (h != null)
      {
        if (disposing)
        {
          Module1.DestroySDAIVariant(h);
          Module1.delete(h,16uL);
        }
        else if (Module1.qfk() != null)
        {
          Module1.DiscardSDAIVariant(Module1.ppx(Module1.qfk()),m_pOwnedObject);
        }
        else if (Module1.qfj())
        {
          Module1.DestroySDAIVariant(h);
          Module1.delete(h,16uL);
        }
        m_pOwnedObject = (SDAIVariant*)0;
      }
    }
  }
}
