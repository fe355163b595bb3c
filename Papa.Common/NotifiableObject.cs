/*
 * Base class for bound data that raises PropertyChanged for one or several property names; the
 * event accessors update a single subscriber field without locks, and the raise methods read it
 * once per notification.
 */
using System;
using System.ComponentModel;

namespace Papa.Common
{
    /// <summary>
    /// Basisklasse für alle anzuzeigenden Daten
    /// </summary>
    public abstract class NotifiableObject : INotifyPropertyChanged
    {
        /// <summary>
        /// Null while nobody is subscribed; only ever replaced as a whole.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Event mit dem Binding benachrichtigt wird
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = _propertyChanged;
                PropertyChangedEventHandler oldHandler;
                do
                {
                    oldHandler = handler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Combine(oldHandler, value);
                    // Stores newHandler only if the field still equals the snapshot, otherwise
                    // returns the newer value and the loop retries with it, so concurrent
                    // subscriptions are not lost.
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _propertyChanged, newHandler, oldHandler);
                } while (handler != oldHandler);
            }
            remove
            {
                PropertyChangedEventHandler handler = _propertyChanged;
                PropertyChangedEventHandler oldHandler;
                do
                {
                    oldHandler = handler;
                    // Yields null once the last subscriber is removed; published by the same retry
                    // loop as in add.
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(oldHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _propertyChanged, newHandler, oldHandler);
                } while (handler != oldHandler);
            }
        }
        /// <summary>
        /// Löst RaisePropertyChanged Event für die angegebene Eigenschaft aus.
        /// </summary>
        /// <param name="propertyName"></param>
        protected void RaisePropertyChanged(String propertyName)
        {
            // A local copy keeps a concurrent unsubscribe from nulling the handler between check
            // and call.
            var handler = _propertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Löst RaisePropertyChanged Event für die angegebenen
        /// Eigenschaften aus
        /// </summary>
        /// <param name="propertyNames"></param>
        protected void RaisePropertyChanged(params String[] propertyNames)
        {
            // One event per name, in order; an empty array raises nothing.
            foreach (var propertyName in propertyNames)
                RaisePropertyChanged(propertyName);
        }
    }
}
