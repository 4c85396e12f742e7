// Stand-in for the host's discarded-objects keeper ("hospice") and the Windows critical sections that
// RevitAPIIFC reaches through qfk/ppx, the hand-off functions, qfj and Enter/LeaveCriticalSection.
// Objects a finalizer hands off are held until ReleaseDiscardedObjects destroys and frees them.
using System;
using System.Collections.Generic;
using System.Threading;

internal unsafe struct DiscardedObjectsHospice
{
    /// <summary>Scope of a held critical section: its first field is the section.</summary>
    internal struct CriticalBlock { internal _RTL_CRITICAL_SECTION* m_section; }

    internal _RTL_CRITICAL_SECTION m_section;

    private static readonly List<KeyValuePair<IntPtr, Action<IntPtr>>> s_held = new List<KeyValuePair<IntPtr, Action<IntPtr>>>();
    internal static DiscardedObjectsHospice** s_instance;

    /// <summary>Installs the keeper (as the host does at start-up).</summary>
    internal static void Open()
    {
        DiscardedObjectsHospice* hospice = (DiscardedObjectsHospice*)Module1.@new((ulong)sizeof(DiscardedObjectsHospice));
        s_instance = (DiscardedObjectsHospice**)Module1.@new((ulong)sizeof(DiscardedObjectsHospice*));
        *s_instance = hospice;
    }

    /// <summary>Releases what it holds, then removes the keeper.</summary>
    internal static void Close()
    {
        ReleaseDiscardedObjects();
        Module1.delete(*s_instance, (ulong)sizeof(DiscardedObjectsHospice));
        Module1.delete(s_instance, (ulong)sizeof(DiscardedObjectsHospice*));
        s_instance = null;
    }

    internal static int HeldCount
    {
        get
        {
            CriticalBlock block;
            Module1.EnterCriticalBlock(&block, &(*s_instance)->m_section);
            try
            {
                return s_held.Count;
            }
            finally
            {
                Module1.LeaveCriticalBlock(&block);
            }
        }
    }

    internal static void Hold(DiscardedObjectsHospice* hospice, void* p, Action<IntPtr> release)
    {
        CriticalBlock block;
        Module1.EnterCriticalBlock(&block, &hospice->m_section);
        try
        {
            s_held.Add(new KeyValuePair<IntPtr, Action<IntPtr>>((IntPtr)p, release));
        }
        finally
        {
            Module1.LeaveCriticalBlock(&block);
        }
    }

    /// <summary>Destroys and frees every held object (the host does it on its own thread); gives how many.</summary>
    internal static int ReleaseDiscardedObjects()
    {
        KeyValuePair<IntPtr, Action<IntPtr>>[] held;
        CriticalBlock block;
        Module1.EnterCriticalBlock(&block, &(*s_instance)->m_section);
        try
        {
            held = s_held.ToArray();
            s_held.Clear();
        }
        finally
        {
            Module1.LeaveCriticalBlock(&block);
        }
        foreach (KeyValuePair<IntPtr, Action<IntPtr>> item in held)
        {
            item.Value(item.Key);
        }
        return held.Length;
    }
}

internal unsafe partial class Module1
{
    internal static DiscardedObjectsHospice** qfk() => DiscardedObjectsHospice.s_instance;
    internal static DiscardedObjectsHospice* ppx(DiscardedObjectsHospice** instance) => *instance;

    /// <summary>Whether native objects may still be freed here: not while the process or domain shuts down.</summary>
    internal static bool qfj() => !Environment.HasShutdownStarted && !AppDomain.CurrentDomain.IsFinalizingForUnload();

    internal static void mnw(DiscardedObjectsHospice* h, IFCAggregateIterator* p) => DiscardedObjectsHospice.Hold(h, p, q => { pvh((IFCAggregateIterator*)q); delete((void*)q, 24uL); });
    internal static void mny(DiscardedObjectsHospice* h, IFCAggregate* p) => DiscardedObjectsHospice.Hold(h, p, q => { pqs((IFCAggregate*)q); delete((void*)q, 16uL); });
    internal static void mob(DiscardedObjectsHospice* h, IFCAnyHandle* p) => DiscardedObjectsHospice.Hold(h, p, q => { pof((IFCAnyHandle*)q); delete((void*)q, 16uL); });
    internal static void mok(DiscardedObjectsHospice* h, IFCFileModelOptions* p) => DiscardedObjectsHospice.Hold(h, p, q => { pqt((IFCFileModelOptions*)q); delete((void*)q, 24uL); });
    internal static void mol(DiscardedObjectsHospice* h, IFCFileWriteOptions* p) => DiscardedObjectsHospice.Hold(h, p, q => { pqu((IFCFileWriteOptions*)q); delete((void*)q, 16uL); });
    internal static void moo(DiscardedObjectsHospice* h, IFCFileReadOptions* p) => DiscardedObjectsHospice.Hold(h, p, q => { pqv((IFCFileReadOptions*)q); delete((void*)q, 16uL); });
    internal static void mop(DiscardedObjectsHospice* h, IFCFileOwner* p) => DiscardedObjectsHospice.Hold(h, p, q => { qfr((IFCFileOwner*)q); delete((void*)q, 40uL); });
    internal static void mou(DiscardedObjectsHospice* h, IFCTransaction* p) => DiscardedObjectsHospice.Hold(h, p, q => { ptl((IFCTransaction*)q); delete((void*)q, 16uL); });
    internal static void mpa(DiscardedObjectsHospice* h, CanExportExtrusionInfo* p) => DiscardedObjectsHospice.Hold(h, p, q => delete((void*)q, 48uL));
    internal static void DiscardSDAIVariant(DiscardedObjectsHospice* h, SDAIVariant* p) => DiscardedObjectsHospice.Hold(h, p, q => { DestroySDAIVariant((SDAIVariant*)q); delete((void*)q, 16uL); });

    /// <summary>Enters the section: a thread already owning it enters again, another waits for it.</summary>
    internal static void EnterCriticalSection(_RTL_CRITICAL_SECTION* cs)
    {
        int me = Thread.CurrentThread.ManagedThreadId;
        if (Volatile.Read(ref cs->m_owningThread) != me)
        {
            while (Interlocked.CompareExchange(ref cs->m_owningThread, me, 0) != 0)
            {
                Thread.Yield();
            }
        }
        cs->m_recursionCount++;
    }

    internal static void LeaveCriticalSection(_RTL_CRITICAL_SECTION* cs)
    {
        if (cs->m_owningThread != Thread.CurrentThread.ManagedThreadId)
        {
            throw new SynchronizationLockException("The critical section is not held by this thread.");
        }
        if (--cs->m_recursionCount == 0)
        {
            Volatile.Write(ref cs->m_owningThread, 0);
        }
    }
}
