/*
 * Static utilities: a blocking delay, a byte swap, integer Fahrenheit-to-Celsius conversion and
 * three retry loops. Each retry method starts a task and returns it at once. Inside, the loop
 * passes the 1-based attempt number to the callback, blocks for the delay between tries and faults
 * the task once the attempt limit is reached.
 */
using System;
using System.Threading.Tasks;

namespace ZaltaLia
{
    public class Helpers
    {
        public static void Sleep(int miliseconds)
        {
            // The task is never started, so the wait blocks the calling thread for the full
            // timeout.
            Task t = new Task(() => { });
            t.Wait(miliseconds);
        }
        public static ulong SwapMsbLsb(dynamic value)
        {
            // Only the low 16 bits of the value are used, high byte first, and the bytes are read
            // back in machine byte order; on little-endian hardware 0x1234 becomes 0x3412.
            byte[] bValue = new byte[64];
            bValue[0] = (byte)(((ulong)value >> 8) & 0xff);
            bValue[1] = (byte)((ulong)value & 0xff);
            return BitConverter.ToUInt64(bValue, 0);
        }

        /// <summary>
        /// Integer division truncates toward zero: 100 gives 340/9 = 37, and 0 gives -160/9 = -17.
        /// </summary>
        public static int Celcius(int f) =>
            ((f - 32) * 5) / 9;
        public static Task RetryOnException(int maxAttempts, TimeSpan delay, Action<int> action)
        {
            var t = new Task(() =>
            {
                var attempts = 0;
                do
                {
                    try
                    {
                        attempts++;
                        action(attempts);
                        break;
                    }
                    catch
                    {
                        // Only an exact match stops retrying, so a limit of zero or less retries
                        // forever. On the last attempt, the action's own exception faults the
                        // task.
                        if (attempts == maxAttempts)
                            throw;

                        var a = new Task(() => { });
                        a.Wait(delay);
                    }
                } while (true);
            });
            t.Start();
            return t;
        }

        /*
         * Use whenever the retry triggers from exception
         */
        public static Task RetryOnException(int maxAttempts, TimeSpan delay, Func<int, bool> action)
        {
            var t = new Task(() =>
            {
                var attempts = 0;
                do
                {
                    try
                    {
                        attempts++;
                        if (action(attempts))
                            break;

                        // A false result is turned into an exception so that it takes the same
                        // retry path as a thrown one.
                        throw new Exception();
                    }
                    catch
                    {
                        if (attempts == maxAttempts)
                            throw;

                        var a = new Task(() => { });
                        a.Wait(delay);
                    }
                } while (true);
            });
            t.Start();
            return t;
        }

        /*
         * Use when you don't expect false, because in this case an application error happened
         */
        public static Task Retry(int maxAttempts, TimeSpan delay, Func<int, bool> action)
        {
            var t = new Task(() =>
            {
                var attempts = 0;
                do
                {
                    attempts++;
                    // Exceptions from the action are not caught here, so a single throw faults the
                    // task at once; only false results are retried.
                    if (action(attempts))
                        break;

                    if(attempts == maxAttempts)
                        throw new Exception();

                    var a = new Task(() => { });
                    a.Wait(delay);
                } while (true);
            });
            t.Start();
            return t;
        }
    }
}
