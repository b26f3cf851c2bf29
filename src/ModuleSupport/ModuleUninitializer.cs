/*
 * Keeps one process-wide stack of EventHandler callbacks and invokes them when the application
 * domain unloads or the process exits. The static constructor creates the lock and the single
 * instance, whose private constructor hooks one handler to both events. AddHandler and the unload
 * method take the same lock, so no handler is pushed while others run, and a Stack enumerates
 * newest first.
 */
using System;
using System.Collections;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using System.Security;
using System.Threading;

namespace ModuleSupport
{
    internal class ModuleUninitializer : Stack
    {
        static private object @lock;
        internal static ModuleUninitializer _ModuleUninitializer;
        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            bool gotLock = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                // The ref overload sets gotLock only once the lock is held, so the finally block
                // releases only a lock this thread took.
                Monitor.Enter(@lock, ref gotLock);
                // Prepares the delegate ahead of time so it can be run inside the constrained
                // region during unload.
                RuntimeHelpers.PrepareDelegate(handler);
                this.Push(handler);
            }
            finally
            {
                if (gotLock)
                {
                    Monitor.Exit(@lock);
                }
            }
        }
        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            EventHandler handler = new EventHandler(SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
        }
        [SecurityCritical, PrePrepareMethod]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            bool gotLock = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref gotLock);
                IEnumerator enumerator = this.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        ((EventHandler)enumerator.Current)(source, arguments);
                    }
                }
                finally
                {
                    IDisposable disposable;
                    if ((disposable = enumerator as IDisposable) != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            finally
            {
                if (gotLock)
                {
                    Monitor.Exit(@lock);
                }
            }
        }
        [SecurityCritical]
        static ModuleUninitializer()
        {
            // The lock is created before the instance so it already exists when callers reach
            // AddHandler.
            @lock = new object();
            _ModuleUninitializer = new ModuleUninitializer();
        }
    }
}
