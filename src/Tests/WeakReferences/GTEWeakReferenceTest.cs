/*
 * Four IRun scenarios read a Book through a weak reference. In the two dead cases, the only strong
 * reference is a local inside CreateWeakRef, so the forced collection and finalizer wait after it
 * returns can clear the target before the break. In the two live cases the Book stays in a local
 * of Run, and GC.KeepAlive at the end keeps it reachable until then.
 */
using System;
using PredictTestResource.Shared;

namespace PredictTestResource.Tests.WeakReferences
{
    /// <summary>
    /// Tests for weak reference which point to a disposed object = should return false
    /// </summary>
    class DeadGenericWeakReferenceTest : IRun
    {
        public void Run()
        {
            WeakReference<Book> weakIx = CreateWeakRef();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            System.Diagnostics.Debugger.Break();
            Book target;
            // Once the Book has been collected, TryGetTarget returns false and sets target to
            // null.
            bool aIsAlive = weakIx.TryGetTarget(out target);
        }

        static WeakReference<Book> CreateWeakRef()
        {
            Book ix = new Book(5.0m, false);
            WeakReference<Book> weakIx = new WeakReference<Book>(ix);
            return weakIx;
        }
    }

    class DeadWeakReferenceTest : IRun
    {
        public void Run()
        {
            WeakReference<Book> weakIx = CreateWeakRef();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            System.Diagnostics.Debugger.Break();
            Book target;
            bool aIsAlive = weakIx.TryGetTarget(out target);
        }

        static WeakReference<Book> CreateWeakRef()
        {
            Book ix = new Book(5.0m, false);

            return new WeakReference<Book>(ix);
        }
    }

    class GenericWeakReferenceTest : IRun
    {
        public void Run()
        {
            Book ix = new Book(5.0m, false);
            WeakReference<Book> weakIx = new WeakReference<Book>(ix);
            System.Diagnostics.Debugger.Break();
            Book target;
            bool aIsAlive = weakIx.TryGetTarget(out target);
            decimal p = target.Price + 5;
            // Keeping ix reachable through the reads above means TryGetTarget succeeds and target
            // is not null.
            GC.KeepAlive(ix);
        }
    }

    class WeakReferenceTest : IRun
    {
        public void Run()
        {
            Book ix = new Book(5.0m, false);
            WeakReference weakIx = new WeakReference(ix);
            System.Diagnostics.Debugger.Break(); ;
            // Target is typed object, so it is cast back to Book. That works here because ix is
            // kept alive below.
            decimal p = ((Book)weakIx.Target).Price + 5;
            bool a = weakIx.IsAlive;
            GC.KeepAlive(ix);
        }
    }
}
