// Part of the headless host that stands in for the phone platform: the UI thread, one loop that
// runs what is posted to it in order, as a platform's main loop does.
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace HeadlessHost
{
    public sealed class MainLoop : SynchronizationContext
    {
        readonly BlockingCollection<(SendOrPostCallback, object)> queue = new();
        int threadId;

        public static new MainLoop Current { get; private set; }

        public bool IsOnLoop => Environment.CurrentManagedThreadId == threadId;

        public override void Post(SendOrPostCallback callback, object state)
        {
            try
            {
                queue.Add((callback, state));
            }
            catch (InvalidOperationException)
            {
                // The loop has ended: like a closed app, it runs nothing more.
            }
        }

        public override void Send(SendOrPostCallback callback, object state)
        {
            if (IsOnLoop)
                callback(state);
            else
            {
                using var done = new ManualResetEventSlim();
                Post(_ => { try { callback(state); } finally { done.Set(); } }, null);
                done.Wait();
            }
        }

        /// <summary>Runs body on this thread as the main loop until the task it returns ends.</summary>
        public static void Run(Func<Task> body)
        {
            var loop = new MainLoop { threadId = Environment.CurrentManagedThreadId };
            var previous = SynchronizationContext.Current;
            Current = loop;
            SetSynchronizationContext(loop);
            try
            {
                var task = body();
                task.ContinueWith(_ => loop.queue.CompleteAdding(), TaskScheduler.Default);
                foreach (var (callback, state) in loop.queue.GetConsumingEnumerable())
                    callback(state);
                task.GetAwaiter().GetResult();
            }
            finally
            {
                SetSynchronizationContext(previous);
            }
        }
    }
}
