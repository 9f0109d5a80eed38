/*
 * Pairs a stopwatch with the timeout that Stopwatcher compares it against.
 */
using System;
using System.Diagnostics;

namespace ZaltaLia
{
    public class StopwatchTask
    {
        public Stopwatch Stopwatch { get; set; }

        public TimeSpan Expires { get; set; }
    }
}
