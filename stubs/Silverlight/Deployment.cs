// Stand-in for Silverlight's System.Windows.Deployment, which does not exist outside Silverlight:
// only Current and its Dispatcher, as Papa.Common's SmartDispatcher calls them.
using System.Windows.Threading;

namespace System.Windows
{
    public sealed class Deployment
    {
        private static readonly Deployment _current = new Deployment();
        private readonly Dispatcher _dispatcher = new Dispatcher();

        public static Deployment Current { get { return _current; } }

        public Dispatcher Dispatcher { get { return _dispatcher; } }
    }
}
