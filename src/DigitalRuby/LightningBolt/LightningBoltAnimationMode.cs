using System;
using UnityEngine;

namespace DigitalRuby.LightningBolt
{
    public enum LightningBoltAnimationMode
    {
        /// <summary>
        /// None is 0, which is the default for an unset field of this type.
        /// </summary>
        None,
        Random,
        Loop,
        PingPong
    }
}
