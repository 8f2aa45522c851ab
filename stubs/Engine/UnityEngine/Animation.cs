// Stands in for UnityEngine's legacy Animation, its clips and states, and the animator controllers: plain holders of what
// is played and set; nothing animates.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AnimationClip : Object { }

    public class AnimationState
    {
        public float speed = 1f;
        public int layer;
    }

    /// <summary>
    /// Play and CrossFade set the playing animation; a queued one starts only when none plays. There are no clip
    /// files, so GetClip finds none.
    /// </summary>
    public class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        string playing;

        public AnimationClip GetClip(string name) { return null; }
        public AnimationState this[string name]
        {
            get
            {
                if (!states.TryGetValue(name, out AnimationState s)) states[name] = s = new AnimationState();
                return s;
            }
        }
        public bool isPlaying { get { return playing != null; } }
        public bool IsPlaying(string name) { return playing == name; }
        public bool Play(string animation) { playing = animation; return true; }
        /// <summary>Plays the default clip.</summary>
        public bool Play() { return Play(string.Empty); }
        public void CrossFade(string animation, float fadeLength) { Play(animation); }
        public AnimationState PlayQueued(string animation)
        {
            if (playing == null) playing = animation;
            return this[animation];
        }
    }

    public class RuntimeAnimatorController : Object { }

    /// <summary>A controller whose clips the indexer swaps for others; there are no clips to play, so nothing is kept.</summary>
    public class AnimatorOverrideController : RuntimeAnimatorController
    {
        public AnimatorOverrideController(RuntimeAnimatorController controller) { }
        public AnimationClip this[AnimationClip original] { set { } }
    }
}
