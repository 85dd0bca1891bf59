// Stand-in for Android's Android.OS: the phone's main (UI) thread, a Looper that runs what is posted to
// it in order on one background thread, a Handler that posts to it, and the Bundle an activity gets.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Android.OS
{
    public class Bundle
    {
    }

    public sealed class Looper
    {
        [ThreadStatic]
        static Looper current;

        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        public static Looper MainLooper { get; } = new Looper("main");

        Looper(string name)
        {
            new Thread(Loop) { Name = name, IsBackground = true }.Start();
        }

        public static Looper MyLooper() => current;

        internal void Enqueue(Action action) => queue.Add(action);

        void Loop()
        {
            current = this;
            foreach (Action action in queue.GetConsumingEnumerable())
            {
                action();
            }
        }
    }

    public class Handler
    {
        readonly Looper looper;

        public Handler(Looper looper)
        {
            this.looper = looper;
        }

        public bool Post(Action action)
        {
            looper.Enqueue(action);
            return true;
        }
    }
}
