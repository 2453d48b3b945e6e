// Stands in for Android's main Looper: the queue of work for the UI thread. Here the UI thread is
// the thread that runs the console loop; it runs the queued work and due timers between commands.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Android.App
{
    /// <summary>
    /// One lock guards the work queue and the timer list, so any thread may post. RunPending, on
    /// the thread recorded by Start, takes queued work before due timers and re-arms a timer at
    /// least 1 ms later for as long as its callback returns true. LooperSynchronizationContext
    /// feeds its posts into the same queue.
    /// </summary>
    static class Looper
    {
        class Timer
        {
            public TimeSpan Interval;
            public long Due;
            public Func<bool> Callback;
        }

        static readonly object gate = new object();
        static readonly Queue<Action> queue = new Queue<Action>();
        static readonly List<Timer> timers = new List<Timer>();
        static readonly Stopwatch clock = Stopwatch.StartNew();

        public static Thread Thread { get; private set; }

        public static void Start()
        {
            lock (gate) {
                queue.Clear();
                timers.Clear();
                Thread = Thread.CurrentThread;
            }
        }

        public static void Post(Action action)
        {
            lock (gate) {
                queue.Enqueue(action);
            }
        }

        public static void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            lock (gate) {
                timers.Add(new Timer { Interval = interval, Due = clock.ElapsedMilliseconds + (long)interval.TotalMilliseconds, Callback = callback });
            }
        }

        public static bool HasWork
        {
            get {
                lock (gate) {
                    return queue.Count > 0 || timers.Exists(t => t.Due <= clock.ElapsedMilliseconds);
                }
            }
        }

        // Runs queued work (also work that it queues) and the timers that are due.
        public static void RunPending()
        {
            for (int rounds = 0; rounds < 10000; rounds++) {
                Action next = null;
                Timer due = null;
                lock (gate) {
                    if (queue.Count > 0) {
                        next = queue.Dequeue();
                    } else {
                        due = timers.Find(t => t.Due <= clock.ElapsedMilliseconds);
                        if (due != null) {
                            timers.Remove(due);
                        }
                    }
                }
                if (next != null) {
                    next();
                } else if (due != null) {
                    if (due.Callback()) {
                        due.Due = clock.ElapsedMilliseconds + Math.Max(1, (long)due.Interval.TotalMilliseconds);
                        lock (gate) {
                            timers.Add(due);
                        }
                    }
                } else {
                    return;
                }
            }
        }
    }

    // Lets awaits on the UI thread come back to it, as on a phone.
    class LooperSynchronizationContext : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object state)
        {
            Looper.Post(() => d(state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread == Looper.Thread) {
                d(state);
            } else {
                using (var done = new ManualResetEventSlim()) {
                    Looper.Post(() => { d(state); done.Set(); });
                    done.Wait();
                }
            }
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }
    }
}
