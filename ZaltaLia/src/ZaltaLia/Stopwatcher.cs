/*
 * Keeps one process-wide table of stopwatches, each with a timeout, keyed by any object. Callers
 * start, stop and test them by key. Run turns repeated calls into a before, during and after
 * sequence around the timeout.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace ZaltaLia
{
    public class Stopwatcher
    {
        #region Singleton design pattern

        private static Stopwatcher _instance;

        public static Stopwatcher Instance
        {
            get { return _instance ?? (_instance = new Stopwatcher()); }
            // Only null is accepted: it drops the instance, so the next get builds a new, empty
            // one. Any other value throws.
            set
            {
                if (value != null)
                {
                    throw new Exception(string.Format("{0} cannot be re-instantiated.",
                        typeof(Stopwatcher).Name));
                }

                _instance = null;
            }
        }

        #endregion

        private Dictionary<object, StopwatchTask> _Stopwatchers;

        private Stopwatcher()
        {
            this._Stopwatchers = new Dictionary<object, StopwatchTask>();
        }

        /// <summary>
        /// Creates the entry on first use or zeroes the existing stopwatch, then stores the timeout
        /// and starts timing from zero.
        /// </summary>
        public void Start(object key, TimeSpan timeout)
        {
            if (!this._Stopwatchers.ContainsKey(key))
            {
                StopwatchTask task = new StopwatchTask
                {
                    Stopwatch = new Stopwatch()
                };

                this._Stopwatchers.Add(key, task);
            }
            else
            {
                this._Stopwatchers[key].Stopwatch.Reset();
            }

            this._Stopwatchers[key].Expires = timeout;
            this._Stopwatchers[key].Stopwatch.Start();
        }

        public void Stop(object key)
        {
            if (this._Stopwatchers.ContainsKey(key))
            {
                this._Stopwatchers[key].Stopwatch.Stop();
            }
        }

        /// <summary>
        /// Stops and zeroes the stopwatch, so IsRunning becomes false and the next Run starts over.
        /// </summary>
        public void Reset(object key)
        {
            if (this._Stopwatchers.ContainsKey(key))
            {
                this._Stopwatchers[key].Stopwatch.Reset();
            }
        }

        public bool IsRunning(object key)
        {
            return this._Stopwatchers.ContainsKey(key) ? this._Stopwatchers[key].Stopwatch.IsRunning : false;
        }

        /// <summary>
        /// The comparison is strictly greater, so exactly at the timeout the key is not yet
        /// expired. An unknown key throws KeyNotFoundException here and in GetTimeElapsed.
        /// </summary>
        public bool IsExpired(object key)
        {
            return this._Stopwatchers[key].Stopwatch.Elapsed.TotalMilliseconds >
                this._Stopwatchers[key].Expires.TotalMilliseconds;
        }

        /// <summary>
        /// Elapsed milliseconds truncated toward zero, so 1500.9 ms gives 1500.
        /// </summary>
        public int GetTimeElapsed(object key)
        {
            return (int)this._Stopwatchers[key].Stopwatch.Elapsed.TotalMilliseconds;
        }

        /// <summary>
        /// A call when the key is not running runs before and starts timing. Later calls run during
        /// until the timeout has passed; the first call after that resets the key and runs after,
        /// so the call following it begins again. Example with a 2-second timeout polled every 0.8
        /// s: before at 0 s, during at 0.8 and 1.6 s, after at 2.4 s, before again at 3.2 s.
        /// </summary>
        public void Run(object key, TimeSpan timeout, Action before,
            Action during, Action after)
        {
            if (!this.IsRunning(key))
            {
                if (before != null)
                {
                    before();
                }

                this.Start(key, timeout);
                return;
            }

            if (this.IsExpired(key))
            {
                this.Reset(key);

                if (after != null)
                {
                    after();
                }
            }
            else
            {
                if (during != null)
                {
                    during();
                }
            }
        }

        public void Run(object key, TimeSpan timeout, Action before, Action after)
        {
            this.Run(key, timeout, before, null, after);
        }

        public void Run(object key, TimeSpan timeout, Action after)
        {
            this.Run(key, timeout, null, null, after);
        }
    }
}
