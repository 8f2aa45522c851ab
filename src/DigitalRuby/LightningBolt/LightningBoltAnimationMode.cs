/*
 * Names the ways a lightning bolt may animate; None is value zero, the default.
 */
using System;
using UnityEngine;

namespace DigitalRuby.LightningBolt
{
    public enum LightningBoltAnimationMode
    {
        None,
        Random,
        Loop,
        PingPong
    }
}
