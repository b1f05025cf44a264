/*
 * Tests the per-clip unit store and a service's links to a manager and to its project's store. The
 * store keys units by clip GID and type. It disposes a unit when the unit is set to null, when its
 * clip's units are removed with dispose true, when the store is disposed, or when the clip leaves
 * the linked project's list. A Dispose that throws is written to the trace and the store still
 * empties. A service sits in one manager at a time and finds the store through the project's
 * GetObject.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using melveLia.pProject;
using Xunit;

namespace melveLia.MedullaClr.MediaClr.Service.Tests
{
    public class ClipUnitTests
    {

        /// <summary>
        /// Disposed counts calls, so a test can see a unit was disposed exactly once; with Fails
        /// set, Dispose counts first and then throws.
        /// </summary>
        private class Unit : IDisposable
        {
            public int Disposed;
            public bool Fails;

            public void Dispose()
            {
                Disposed++;
                if (Fails)
                    throw new InvalidOperationException("unit dispose failed");
            }
        }


        /// <summary>
        /// Units is a settable field, so one test can start with no store and add one later.
        /// </summary>
        private class Project : IProject, IMediaProjectExt
        {
            public readonly MediaClipCollection ClipList = new MediaClipCollection();
            public IMediaProjectClipUnitExt Units;

            public IMediaClipCollection Clips
            {
                get { return ClipList; }
            }

            public Object GetObject(Type type)
            {
                return type == typeof(IMediaProjectClipUnitExt) ? Units : null;
            }
        }


        /// <summary>
        /// Storage exposes the protected ProjectUnitStorage; the container constructor lets the
        /// test check that the service joins that container.
        /// </summary>
        private class Service : MediaClipUnitServiceComponent
        {
            public Service(IContainer container) : base(container)
            {
            }

            public IMediaProjectClipUnitExt Storage(IProject project)
            {
                return ProjectUnitStorage(project);
            }
        }


        [Fact]
        public void UnitsAreStoredOncePerClipAndType()
        {
            MediaProjectClipUnitExt store = new MediaProjectClipUnitExt();
            Guid clip = Guid.NewGuid();
            Unit a = new Unit(), b = new Unit(), c = new Unit();
            store.SetProjectClipUnit(clip, typeof(Unit), a);
            // Each type under a clip is its own slot; a string shows that units need not be
            // IDisposable.
            store.SetProjectClipUnit(clip, typeof(string), "text");
            Assert.Same(a, store.GetProjectClipUnit(clip, typeof(Unit)));
            Assert.Null(store.GetProjectClipUnit(Guid.NewGuid(), typeof(Unit)));
            // Setting a (clip, type) that is already filled throws a plain Exception with this
            // message rather than replacing the unit.
            Exception e = Assert.Throws<Exception>(() => store.SetProjectClipUnit(clip, typeof(Unit), b));
            Assert.Equal("Unit-Object already exists", e.Message);

            // Setting null is the way to replace a unit: the old one is disposed and the slot
            // empties, while the clip's other types stay.
            store.SetProjectClipUnit(clip, typeof(Unit), null);
            Assert.Equal(1, a.Disposed);
            Assert.Null(store.GetProjectClipUnit(clip, typeof(Unit)));
            Assert.Equal("text", store.GetProjectClipUnit(clip, typeof(string)));

            store.SetProjectClipUnit(clip, typeof(Unit), b);
            // With false the clip's units are dropped without Dispose, so b can be stored again
            // and later disposed once with true.
            store.RemoveProjectClipUnits(clip, false);
            Assert.Equal(0, b.Disposed);
            Assert.Null(store.GetProjectClipUnit(clip, typeof(string)));
            store.SetProjectClipUnit(clip, typeof(Unit), b);
            store.RemoveProjectClipUnits(clip, true);
            Assert.Equal(1, b.Disposed);

            store.SetProjectClipUnit(clip, typeof(Unit), c);
            store.Dispose();
            Assert.Equal(1, c.Disposed);
            Assert.Null(store.GetProjectClipUnit(clip, typeof(Unit)));

            // A null type is refused by both get and set with NullReferenceException.
            Assert.Throws<NullReferenceException>(() => store.GetProjectClipUnit(clip, null));
            Assert.Throws<NullReferenceException>(() => store.SetProjectClipUnit(clip, null, a));

            // A store that is collected without Dispose leaves its units to their own owners.
            Unit d = StoreDropped();
            // Collecting and waiting for finalizers lets any finalizer of the dropped store run; d
            // must still show no Dispose.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Equal(0, d.Disposed);
        }


        /// <summary>
        /// NoInlining keeps the store in its own frame, so nothing in the test method holds it
        /// during GC.Collect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Unit StoreDropped()
        {
            Unit d = new Unit();
            new MediaProjectClipUnitExt().SetProjectClipUnit(Guid.NewGuid(), typeof(Unit), d);
            return d;
        }


        [Fact]
        public void AFailingDisposeIsReportedAndTheStoreStillEmpties()
        {
            MediaProjectClipUnitExt store = new MediaProjectClipUnitExt();
            Guid clip = Guid.NewGuid();
            store.SetProjectClipUnit(clip, typeof(Unit), new Unit { Fails = true });
            // The listener collects what is written to the trace, where the failing unit's
            // exception is reported.
            StringWriter trace = new StringWriter();
            TextWriterTraceListener listener = new TextWriterTraceListener(trace);
            Trace.Listeners.Add(listener);
            try
            {
                store.Dispose();
            }
            finally
            {
                // Removing the listener in finally keeps it out of other tests even if Dispose
                // throws.
                Trace.Listeners.Remove(listener);
            }
            Assert.Contains("unit dispose failed", trace.ToString());
            Assert.Null(store.GetProjectClipUnit(clip, typeof(Unit)));
        }


        [Fact]
        public void UnitsFollowTheClipsOfTheCurrentProject()
        {
            Project project = new Project(), other = new Project();
            MediaClip kept = new MediaClip(), removed = new MediaClip();
            project.ClipList.Add(kept);
            project.ClipList.Add(removed);
            MediaProjectClipUnitExt store = new MediaProjectClipUnitExt();
            store.MediaProjectExt = project;
            Unit a = new Unit(), b = new Unit();
            store.SetProjectClipUnit(kept.GID, typeof(Unit), a);
            store.SetProjectClipUnit(removed.GID, typeof(Unit), b);

            project.ClipList.Remove(removed);
            Assert.Equal(1, b.Disposed);
            Assert.Null(store.GetProjectClipUnit(removed.GID, typeof(Unit)));
            Assert.Same(a, store.GetProjectClipUnit(kept.GID, typeof(Unit)));

            // After relinking to other, removals from the old list no longer touch the store; with
            // null no list is watched, so a survives being added to and removed from other.
            store.MediaProjectExt = other;
            project.ClipList.Remove(kept);
            store.MediaProjectExt = null;
            other.ClipList.Add(kept);
            other.ClipList.Remove(kept);
            Assert.Equal(0, a.Disposed);
            Assert.Same(a, store.GetProjectClipUnit(kept.GID, typeof(Unit)));
        }


        [Fact]
        public void AServiceSitsInOneManagerAndReachesTheProjectStore()
        {
            Container container = new Container();
            MediaClipUnitManagerComponent first = new MediaClipUnitManagerComponent(), second = new MediaClipUnitManagerComponent();
            Service service = new Service(container);
            service.BeginInit();
            service.ClipUnitManager = first;
            service.EndInit();
            // The service sits in the container it was built with; BeginInit and EndInit bracket
            // setting the first manager.
            Assert.Same(container, service.Container);
            service.ClipUnitManager = second;
            // Setting the same manager twice leaves one entry, and moving to second takes the
            // service out of first.
            service.ClipUnitManager = second;
            Assert.Empty(first.Services);
            Assert.Single(second.Services);

            service.DisposeObject();
            Assert.Empty(second.Services);
            // After DisposeObject, setting a manager no longer adds the service.
            service.ClipUnitManager = first;
            Assert.Empty(first.Services);

            Project project = new Project();
            // With Units null, GetObject gives null and ProjectUnitStorage throws
            // NotSupportedException.
            Assert.Throws<NotSupportedException>(() => service.Storage(project));
            project.Units = new MediaProjectClipUnitExt();
            Assert.Same(project.Units, service.Storage(project));
        }

    }
}
