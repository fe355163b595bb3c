// Stand-in for Silverlight's System.Windows.Threading.Dispatcher: it owns one UI thread of its own
// that runs the queued actions in order. Only CheckAccess and BeginInvoke(Action), as called.
using System.Collections.Concurrent;
using System.Threading;

namespace System.Windows.Threading
{
    public sealed class Dispatcher
    {
        private readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        private readonly Thread _thread;

        public Dispatcher()
        {
            _thread = new Thread(() =>
            {
                foreach (var action in _queue.GetConsumingEnumerable())
                    action();
            }) { IsBackground = true, Name = "UI" };
            _thread.Start();
        }

        public bool CheckAccess()
        {
            return Thread.CurrentThread == _thread;
        }

        public void BeginInvoke(Action action)
        {
            _queue.Add(action);
        }
    }
}
