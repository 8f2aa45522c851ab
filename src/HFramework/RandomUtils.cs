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
    }
}
