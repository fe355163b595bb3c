/*
 * Checks the Papa.Common helpers: the RemoveChar string extension, key generation, property-change
 * notification, and SmartDispatcher's choice between queuing work and running it inline.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Threading;
using Papa.Common;
using Xunit;

namespace BookShelf.Tests
{
    public class PapaCommonTests
    {
        /// <summary>
        /// Exposes the protected RaisePropertyChanged so the test can fire it directly.
        /// </summary>
        class Notifier : NotifiableObject
        {
            public void Raise(params string[] names) { RaisePropertyChanged(names); }
        }

        [Fact]
        public void RemoveCharDropsEveryOccurrenceAndThrowsOnNull()
        {
            Assert.Equal("abc", "-a--b-c-".RemoveChar('-'));
            Assert.Throws<NullReferenceException>(() => ((string)null).RemoveChar('-'));
        }

        [Fact]
        public void NewKeyIs32HexCharactersAndNew()
        {
            var key = Core.NewKey();
            Assert.Matches(new Regex("^[0-9a-f]{32}$"), key);
            // Two consecutive keys must differ.
            Assert.NotEqual(key, Core.NewKey());
        }

        [Fact]
        public void RaisePropertyChangedRaisesOneEventPerNameAndSkipsRemovedHandler()
        {
            var notifier = new Notifier();
            var names = new List<string>();
            PropertyChangedEventHandler removed = (s, e) => names.Add("removed");
            notifier.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            notifier.PropertyChanged += removed;
            // The handler is added and removed before raising, so any "removed" entry would mean
            // the removal did not take effect.
            notifier.PropertyChanged -= removed;
            notifier.Raise("Title", "Author");
            Assert.Equal(new[] { "Title", "Author" }, names);
        }

        [Fact]
        public void SmartDispatcherQueuesFromAnotherThreadAndRunsAtOnceOnTheUiThread()
        {
            var order = new List<string>();
            var queued = new ManualResetEventSlim();
            var done = new ManualResetEventSlim();
            SmartDispatcher.BeginInvoke(() =>
            {
                // Outer runs away from the test thread and blocks here until the caller has
                // logged, so "caller" comes first; the one-second timeout makes a synchronous
                // dispatcher fail the order check instead of deadlocking.
                queued.Wait(1000);
                // Called from the dispatcher's own thread, this runs immediately, so "inner" lands
                // before "outer".
                SmartDispatcher.BeginInvoke(() => order.Add("inner"));
                order.Add("outer");
                done.Set();
            });
            order.Add("caller");
            queued.Set();
            // Fails instead of hanging if the queued work never runs.
            Assert.True(done.Wait(5000));
            Assert.Equal(new[] { "caller", "inner", "outer" }, order);
        }
    }
}
