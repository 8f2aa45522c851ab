using System;

namespace HFramework
{
    public static class RandomUtils
    {
        /// <summary>
        /// min &lt;= r &lt; maxExclusive, like Unity's int Random.Range; min when the range is empty.
        /// </summary>
        public static int GetRandom( int _min, int _maxExclusive )
        {
            if (_maxExclusive <= _min)
            {
                return _min;
            }
            return Random.Shared.Next(_min, _maxExclusive);
        }

        /// <summary>
        /// min &lt;= r &lt;= maxInclusive; min when the range is empty.
        /// </summary>
        public static int GetRandomMax( int _min, int _maxInclusive )
        {
            return GetRandom(_min, _maxInclusive + 1);
        }

        /// <summary>
        /// True with the chance of _percent in 100 (0 never, 100 always).
        /// </summary>
        public static bool IsHit( int _percent )
        {
            return GetRandom(0, 100) < _percent;
        }
    }
}
