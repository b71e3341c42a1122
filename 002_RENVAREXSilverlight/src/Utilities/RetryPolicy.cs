/*
 * Runs an asynchronous operation repeatedly until it returns a result or the attempts run out,
 * swallowing every exception in between. ExecuteAsync waits the fixed delay set by the
 * two-argument constructor. ExecuteJitterAsync uses the initial delay, the maximum delay and the
 * Random set by the three-argument constructor, so each method goes with its own constructor.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Security.Cryptography;

namespace RENVAREX.Silverlight.Utilities
{
    public class RetryPolicy
    {
        private readonly int _maxAttempts;
        private readonly TimeSpan _delay;
        private readonly TimeSpan _initialDelay;
        private readonly TimeSpan _maxDelay;
        private readonly Random _random;

        public RetryPolicy(int maxAttempts, TimeSpan delay)
        {
            _maxAttempts = maxAttempts;
            _delay = delay;
        }

        public RetryPolicy(int maxAttempts, TimeSpan initialDelay, TimeSpan maxDelay)
        {
            _maxAttempts = maxAttempts;
            _initialDelay = initialDelay;
            _maxDelay = maxDelay;
            _random = new Random();
        }

        public async Task<T> ExecuteAsync<T>( Func<Task<T>> operation )
        {
            // With maxAttempts of zero or less the loop never runs, and the exception below is
            // thrown without calling the operation.
            for (int attempted = 0; attempted < _maxAttempts; attempted++)
            {
                try 
                {
                    return await operation();
                }
                catch (Exception)
                {
                }

                await Task.Delay(_delay);
            }

            // The exceptions caught above are discarded, so this exception carries no inner
            // exception from the operation.
            throw new Exception(string.Format("Failed to execute operation after {0} attempts.", _maxAttempts));
        }

        public async Task<T> ExecuteJitterAsync<T>(Func<Task<T>> operation)
        {
            var delay = _initialDelay;

            for (int attempted = 0; attempted < _maxAttempts; attempted++)
            {
                try
                {
                    return await operation();
                }
                catch (Exception)
                {
                }

                // No wait follows the last attempt. Example: an initial delay of 100 ms draws
                // jitter from -50 to 49; +20 gives 120 ms, which is doubled to 240 ms and capped
                // at maxDelay, and the next round starts from that value.
                if (attempted < _maxAttempts - 1)
                {
                    var jitter = _random.Next(-(int)    delay.TotalMilliseconds / 2, (int)delay.TotalMilliseconds / 2);
                    delay += TimeSpan.FromMilliseconds(jitter);
                    delay = TimeSpan.FromTicks(Math.Min(_maxDelay.Ticks, delay.Ticks * 2));
await Task.Delay(delay);
                }
            }

            throw new Exception(string.Format("Failed to execute operation after {0} attempts.", _maxAttempts));

        }
    }
}
