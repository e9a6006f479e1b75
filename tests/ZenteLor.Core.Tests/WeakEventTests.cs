/*
 * Checks WeakEvent<EventHandler> as a value changed with += and -=. A handler added twice fires
 * once and goes with a single -=. The event also does not keep its subscriber alive: once the
 * subscriber is collected, Shrink drops its entry and the event reports empty.
 */
using System;
using System.Threading;
using Xunit;
using ZenteLor.WeakEvent;

namespace ZenteLor.Core.Tests
{
    public class WeakEventTests
    {
        /// <summary>
        /// Raised by Handler, so each Raise that reaches it adds exactly one.
        /// </summary>
        int _calls;

        void Handler(object sender, EventArgs e) => _calls++;

        [Fact]
        public void SameHandlerAddedTwiceFiresOnceAndRemoves()
        {
            var evt = WeakEvent<EventHandler>.Empty;
            evt += Handler;
            evt += Handler;
            evt.Raise(this, EventArgs.Empty);
            Assert.Equal(1, _calls);

            evt -= Handler;
            evt.Raise(this, EventArgs.Empty);
            Assert.Equal(1, _calls);
            // Empty itself must still be empty after evt was built from it and changed.
            Assert.True(WeakEvent<EventHandler>.Empty.IsEmpty());
        }

        sealed class Subscriber
        {
            public void On(object sender, EventArgs e) { }
        }

        [Fact]
        public void EventDoesNotKeepItsSubscriberAlive()
        {
            var evt = WeakEvent<EventHandler>.Empty;
            WeakReference subscriber = null;
            // Subscribed on another thread, so no stack of this thread still points at it.
            var thread = new Thread(() =>
            {
                var s = new Subscriber();
                subscriber = new WeakReference(s);
                evt += s.On;
            });
            thread.Start();
            thread.Join();

            // The second Collect frees anything a finalizer released during the first, so IsAlive
            // is false only if nothing else holds the subscriber.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();

            Assert.False(subscriber.IsAlive);
            // Raise must get past the entry whose target is gone; Shrink then removes that entry,
            // so IsEmpty holds.
            evt.Raise(this, EventArgs.Empty);
            evt.Shrink();
            Assert.True(evt.IsEmpty());
        }
    }
}
