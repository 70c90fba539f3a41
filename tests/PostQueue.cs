using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// Mono's WindowsFormsSynchronizationContext posts to the thread that first made one, which in
    /// a test run may be another test's thread. A test that waits for a BackgroundWorker keeps its
    /// posts here and runs them while it pumps.
    /// </summary>
    class PostQueue : SynchronizationContext
    {
        readonly ConcurrentQueue<Action> posts = new ConcurrentQueue<Action>();

        public override void Post(SendOrPostCallback d, object state)
        {
            posts.Enqueue(delegate() { d(state); });
        }

        public void RunPosts()
        {
            Action post;
            while (posts.TryDequeue(out post))
                post();
        }
    }
}
