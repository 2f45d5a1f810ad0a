using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Tests
{
    // The one STA thread on which every Windows Forms test runs its forms. Mono's
    // WindowsFormsSynchronizationContext posts (BackgroundWorker completions and the like) to the
    // first thread that made a control, for the life of the process; once that thread has ended
    // they are lost. So the forms of all tests must live on one thread that never ends.
    internal static class WinFormsThread
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static WinFormsThread()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        // Runs action on the forms thread and waits for it; its exception is thrown here.
        internal static void Run(Action action, TimeSpan timeout)
        {
            Exception failure = null;
            ManualResetEvent done = new ManualResetEvent(false);
            work.Add(() =>
            {
                try { action(); }
                catch (Exception ex) { failure = ex; }
                finally { done.Set(); }
            });
            if (!done.WaitOne(timeout))
            {
                throw new TimeoutException("the forms thread did not finish within " + timeout);
            }
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }
    }
}
