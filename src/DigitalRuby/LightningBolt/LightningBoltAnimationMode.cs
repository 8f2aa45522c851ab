using System;
using UnityEngine;
using UnityEngine.Rendering;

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
