/*
 * Integer codes for client platforms, kept as constants. Twelve of them run consecutively from 0
 * to 11, and Unknow sits apart at 100.
 */
using UnityEngine;

namespace JalbeRa
{
    public class defMobileType
    {
        public const int Editor     = 0;
        public const int Android    = 1;
        public const int iPhone     = 2;
        public const int FaceBook   = 3;
        public const int Mac        = 4;
        public const int Windows    = 5;
        public const int Linux      = 6;
        public const int Standalone = 7;
        public const int Wii        = 8;
        public const int PS4        = 9;
        public const int XBox       = 10;
        public const int WebGL      = 11;
        public const int Unknow     = 100;
        
    }
}
