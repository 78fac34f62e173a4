using System;

namespace MineralSearch
    {
    class ECTime
        {
        private DateTime StartTime;

        internal ECTime()
            {
            StartTime = DateTime.UtcNow;
            }

        internal void SetToNow()
            {
            StartTime = DateTime.UtcNow;
            }

        internal double GetSecondsToNow()
            {
            return ( DateTime.UtcNow - StartTime ).TotalSeconds;
            }

        /// <summary>
        /// The low 31 bits of the current tick count, used as a nonce; it differs from call to
        /// call but is not a secure random number.
        /// </summary>
        internal static int GetRandomishTickCount()
            {
            return (int)( DateTime.UtcNow.Ticks & 0x7fffffff );
            }
        } //End of class ECTime.
    }
