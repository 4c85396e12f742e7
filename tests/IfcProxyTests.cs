using System;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.IFC;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace SymeVia.Tests
{
    public unsafe class IfcProxyTests
    {
        [Fact]
        public void DisposedProxyDestroysAndFreesItsObjectOnce()
        {
            var handle = (IFCAnyHandle*)Module1.@new(16);
            int freed = Module1.FreedCount, destroyed = Module1.DestroyedCount;
            var proxy = new IFCAnyHandleProxy(handle);
            proxy.Dispose();
            proxy.Dispose();
            Assert.Equal(freed + 1, Module1.FreedCount);
            Assert.Equal(destroyed + 1, Module1.DestroyedCount);
            Assert.False(Module1.IsLive(handle));
        }

        [Fact]
        public void FinalizerPathHandsTheObjectToTheKeeper()
        {
            DiscardedObjectsHospice.Open();
            try
            {
                var aggregate = (IFCAggregate*)Module1.@new(16);
                new IFCAggregateProxy(aggregate).ReleaseUnmanagedResources(false);
                Assert.Equal(1, DiscardedObjectsHospice.HeldCount);
                Assert.True(Module1.IsLive(aggregate));
                Assert.Equal(1, DiscardedObjectsHospice.ReleaseDiscardedObjects());
                Assert.False(Module1.IsLive(aggregate));
            }
            finally
            {
                DiscardedObjectsHospice.Close();
            }
        }

        [Fact]
        public void TakeMovesOwnershipAndReleaseFreesOnlyWithFlagOne()
        {
            var level = (IFCLevelInfo*)Module1.@new(104);
            var handle = new NativeLevelInfoHandle { m_pObject = level };
            IFCLevelInfoProxy proxy = null;
            Module1.TakeLevelInfoOwnership(&handle, ref proxy);
            Assert.True(handle.m_pObject == null && proxy.getNativeObjectAsIFCLevelInfo() == level);
            proxy.Dispose();
            Assert.False(Module1.IsLive(level));

            var kept = (IFCOpeningData*)Module1.@new(48);
            var gone = (IFCOpeningData*)Module1.@new(48);
            int freed = Module1.FreedCount, destroyed = Module1.DestroyedCount;
            Assert.True(Module1.ReleaseOpeningData(kept, 0) == kept);
            Assert.Equal((freed, destroyed + 1), (Module1.FreedCount, Module1.DestroyedCount));
            Module1.ReleaseOpeningData(gone, 1);
            Assert.Equal((freed + 1, destroyed + 2), (Module1.FreedCount, Module1.DestroyedCount));
            Module1.delete(kept, 48);
        }

        [Fact]
        public void BorrowedFileProxyFreesItsLinkAndLeavesTheOwner()
        {
            var owner = (IFCFileOwner*)Module1.@new(40);
            IFCFileProxy borrowed = null, other = null, owning = null;
            Module1.WrapIFCFileOwner(owner, ref borrowed);
            Module1.WrapIFCFileOwner(owner, ref other);
            Assert.True(borrowed.IsValidObject && borrowed.getNativeObjectAsIFCFileOwner() == owner);
            ulong bytes = Module1.FreedBytes;
            borrowed.Dispose();
            Assert.Equal(bytes + 8, Module1.FreedBytes);
            Assert.True(Module1.IsLive(owner));

            var handle = new NativeFileOwnerHandle { m_pObject = owner };
            Module1.TakeIFCFileOwnership(&handle, ref owning);
            owning.Dispose();
            Assert.False(Module1.IsLive(owner));
            Assert.False(other.IsValidObject);
            Assert.Throws<InvalidOperationException>(() => { other.getNativeObjectAsIFCFileOwner(); });
            other.Dispose();
        }

        [Fact]
        public void ConvertToNativeFollowsTheNullPolicy()
        {
            var face = new GFace();
            GFace* slot = &face;
            GFace** native = &slot;
            Module1.ConvertFaceToNative(null, native, null);
            Assert.True(slot == &face);
            Module1.ConvertFaceToNative(null, native, new ManagedProxyToNativeParameter("face", ManagedProxyToNativeOption.ReturnNullptr));
            Assert.True(slot == null);
            var e = Assert.Throws<ArgumentNullExceptionProxy>(() => Module1.ConvertFaceToNative(null, native, new ManagedProxyToNativeParameter("face", ManagedProxyToNativeOption.ThrowIfNull)));
            Assert.Equal("face", e.ParamName);
            Module1.ConvertFaceToNative(new FaceProxy(&face), native, null);
            Assert.True(slot == &face);
        }

        [Fact]
        public void ReadFaceReadOnlyMarksTheProxyReadOnly()
        {
            var face = new GFace();
            FaceProxy proxy = null;
            Module1.ReadFaceReadOnly(&face, ref proxy);
            Assert.True(proxy.IsReadOnly && proxy.getNativeObjectAsConstGFace() == &face);
            Module1.ReadFaceReadOnly(null, ref proxy);
            Assert.Null(proxy);
        }
    }
}
