using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;

namespace Papa.Common
{
    /// <summary>
    /// Ersatz für die nicht implementierte CheckAccess-Methode des Dispatchers von Silverlight
    /// </summary>
    public static class SmartDispatcher
    {
        private static Dispatcher Dispatcher { get { return Deployment.Current.Dispatcher; } }

        /// <summary>
        /// Read once when the class is first used, not on every call.
        /// </summary>
        private static readonly bool IsDesigner = DesignerProperties.IsInDesignTool;

        /// <summary>
        /// Überprüft, ob ein Aufruf innerhalb des GUIs ausgeführt werden muss
        /// </summary>
        /// <param name="action"></param>
        public static void BeginInvoke(Action action)
        {
            // In the designer the dispatcher is bypassed and the action runs at once on the
            // calling thread.
            if (IsDesigner || Dispatcher.CheckAccess())
            {
                // Already on the UI thread, so the action runs synchronously before this method
                // returns.
                action();
            }
            else
            {
                // From any other thread the action is queued and this call returns before it runs.
                Dispatcher.BeginInvoke(action);
            }
        }
    }
}
