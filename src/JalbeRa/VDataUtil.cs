/*
 * Random helpers for a weighted index pick and per-mille hit rolls, plus a helper that rounds down
 * to a multiple. All draws go through RandomUtils.GetRandom, which the inline note treats as
 * including its low bound and excluding its high bound.
 */
using UnityEngine;
using System.Collections.Generic;
using HFramework;

namespace JalbeRa
{
    public static class VDataUtil
    {
        /// <summary>
        /// Picks an index with chance proportional to its weight: it draws randRange in [0, total)
        /// and returns the first nonzero weight whose running sum exceeds it. For example, with
        /// weights {3,0,5} the total is 8, so a draw of 2 returns 0, and a draw from 3 to 7 skips
        /// the zero and returns 2.
        /// </summary>
        public static int GetRandBoxIndex( List<int> _randList )
        {
            if (_randList == null)
            {
                return -1;
            }
            if (_randList.Count <=0)
            {
                return -1;
            }
            // With a single weight, no draw is made: the method returns 0 if that weight is
            // positive and -1 otherwise.
            if (_randList.Count == 1)
            {
                if (_randList[0] <= 0)
                {
                    return -1;
                }
                return 0;
            }
            int          rtnIndex  = -1;
            int          randTotal = 0;
            for (int i=0; i<_randList.Count; i++)
            {
                randTotal += _randList[i];
            }
            int          randRange = RandomUtils.GetRandom(0, randTotal);//(0<= randRange < randTotal)
            int          normalRate= 0;
            for(int i=0; i<_randList.Count; i++)
            {
                if (_randList[i] == 0)
                {
                    continue;
                }
                normalRate+=_randList[i];
                if (normalRate > randRange)
                {
                    rtnIndex = i;
                    break;
                }
            }
            return rtnIndex;
        }

        /// <summary>
        /// Hits with chance _permil/1000. For example, 250 gives a bound of 750, so the draws
        /// 751..1000 hit, which is 250 of the 1000 possible values.
        /// </summary>
        public static bool IsHit_PerMil(int _permil)
        {
            if (_permil <=0)
            {
                return false;
            }
            if (_permil >= 1000)
            {
                return true;
            }
            int alwaysfailBound = 1000 - _permil;

            int randRate = RandomUtils.GetRandom(1, 1001);
            if (randRate > alwaysfailBound)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the same roll over the range (_min, _max]. The draw falls in _min+1.._max and hits
        /// when it exceeds _max-_permil+_min, which leaves _permil-_min winning values out of
        /// _max-_min. For example, with min 0, max 100 and permil 30, the bound is 70 and draws
        /// 71..100 hit.
        /// </summary>
        public static bool IsHit_PerMil(int _permil, int _min, int _max)
        {
            if (_min >=_max)
            {
                return false;
            }
            if (_permil <= _min)
            {
                return false;
            }
            if (_permil >= _max)
            {
                return true;
            }

            int alwaysfailBound = _max - _permil + _min;

            int randRate = RandomUtils.GetRandom(_min+1, _max+1);
            if (randRate > alwaysfailBound)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rounds _number down to a multiple of _unit only when it is larger than _unit. For
        /// example, (1234, 100) gives 1200, while (80, 100) stays 80.
        /// </summary>
        public static int RtnClipNumber(int _number, int _unit)
        {
            int rtnNumber = _number;
            if (_number > _unit)
            {
                int clipLeng = _number % _unit;
                if (clipLeng > 0)
                {
                    rtnNumber = rtnNumber - clipLeng;
                }
            }
            return rtnNumber;
        }

    }
}
