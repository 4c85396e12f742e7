// Stand-in for the host's native weak links (ProxyLink) and instance validation as RevitAPIIFC calls
// them: a link points at a referenceable object until that object is destroyed or freed.
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
    // Target -> the links that point at it (guarded by s_heapLock).
    private static readonly Dictionary<IntPtr, List<IntPtr>> s_links = new Dictionary<IntPtr, List<IntPtr>>();

    /// <summary>The object's referenceable base; in the stand-in it sits at offset 0.</summary>
    internal static ReferenceableClass* prz(ReferenceableClass* p) => p;

    internal static void psa(ProxyLink* link, ReferenceableClass* target)
    {
        lock (s_heapLock)
        {
            link->m_pTarget = target;
            if (target != null)
            {
                if (!s_links.TryGetValue((IntPtr)target, out List<IntPtr> links))
                {
                    s_links[(IntPtr)target] = links = new List<IntPtr>();
                }
                links.Add((IntPtr)link);
            }
        }
    }

    internal static ReferenceableClass* prs(ProxyLink* link)
    {
        lock (s_heapLock)
        {
            return link->m_pTarget;
        }
    }

    private static void ForgetLinksTo(void* target)
    {
        if (s_links.TryGetValue((IntPtr)target, out List<IntPtr> links))
        {
            foreach (IntPtr link in links)
            {
                ((ProxyLink*)link)->m_pTarget = null;
            }
            s_links.Remove((IntPtr)target);
        }
    }

    /// <summary>Deleting destructor of a link: it leaves its target's list; with bit 0 its 8 bytes are freed.</summary>
    private static void* DeleteLink(ProxyLink* link, uint flags)
    {
        lock (s_heapLock)
        {
            if (link->m_pTarget != null && s_links.TryGetValue((IntPtr)link->m_pTarget, out List<IntPtr> links))
            {
                links.Remove((IntPtr)link);
            }
            link->m_pTarget = null;
        }
        if ((flags & 1u) != 0u)
        {
            delete(link, (ulong)sizeof(ProxyLink));
        }
        return link;
    }

    internal static void* lyw(ExportScopeWeakLink* link, uint flags) => DeleteLink((ProxyLink*)link, flags);
    internal static void* lyx(IFCFileWeakLink* link, uint flags) => DeleteLink((ProxyLink*)link, flags);

    internal static void validateManagedInstance(void* p)
    {
        if (p == null)
        {
            throw new InvalidOperationException("The managed object holds no native object.");
        }
    }

    internal static void validateNativeInstance(void* p)
    {
        if (p == null || !IsLive(p))
        {
            throw new InvalidOperationException("The referenced native object is no longer valid.");
        }
    }
}
