/*
 * Orders rendering quality from High at zero down to Fastest at three.
 */
using UnityEngine;

namespace FxProNS
{
    /// <summary>
    /// Rendering resolution
    /// </summary>
    public enum EffectsQuality
    {
        High = 0,
        Normal = 1,
        Fast = 2,
        Fastest = 3
    }
}
