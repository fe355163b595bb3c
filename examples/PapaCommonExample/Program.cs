/*
 * Runs Papa.Common's helpers one after another and prints what each gives: a new key, a string
 * with a character removed, PropertyChanged notices from a NotifiableObject, an IsBusyMessage, and
 * actions handed to SmartDispatcher, including one queued from inside another.
 */
using System;
using System.Threading;
using Papa.Common;

namespace PapaCommonExample
{
    // A book as the client would show it: raises PropertyChanged through NotifiableObject.
    class BookView : NotifiableObject
    {
        public void Rename() { RaisePropertyChanged("Title"); }
        public void Reload() { RaisePropertyChanged("Title", "Author", "IsBusy"); }
    }

    class Program
    {
        static void Main()
        {
            Console.WriteLine("NewKey: " + Core.NewKey());
            Console.WriteLine("RemoveChar: \"978-3-16-148410-0\" without '-' is \"" + "978-3-16-148410-0".RemoveChar('-') + "\"");

            var book = new BookView();
            book.PropertyChanged += (s, e) => Console.WriteLine("PropertyChanged: " + e.PropertyName);
            book.Rename();
            book.Reload();

            var message = new IsBusyMessage(true);
            Console.WriteLine("IsBusyMessage.IsBusy: " + message.IsBusy);

            var done = new ManualResetEvent(false);
            Console.WriteLine("main thread " + Thread.CurrentThread.ManagedThreadId + ": BeginInvoke");
            SmartDispatcher.BeginInvoke(() =>
            {
                Console.WriteLine("queued action runs on thread " + Thread.CurrentThread.Name + " " + Thread.CurrentThread.ManagedThreadId);
                SmartDispatcher.BeginInvoke(() => Console.WriteLine("inner action runs at once on thread " + Thread.CurrentThread.Name));
                Console.WriteLine("after inner BeginInvoke");
                done.Set();
            });
            Console.WriteLine("main thread: BeginInvoke returned");
            // Main waits for the queued action because the dispatcher's thread is a background
            // thread and would stop when the process ends.
            done.WaitOne();
        }
    }
}
