// Stands in for UnityEngine's coroutines: Coroutine, the yield instructions, and the scheduler that resumes them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    /// <summary>Yielded, it holds the coroutine while keepWaiting is true (checked once a frame).</summary>
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }

    /// <summary>A running routine; a nested IEnumerator runs on its stack, to completion, before the outer one goes on.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object wait;
        internal int readyFrame;
        internal double readyTime;
        internal bool done;
    }

    public static partial class EngineHost
    {
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();

        internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) throw new ArgumentNullException(nameof(routine));
            if (!owner.gameObject.live)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = owner, routine = routine };
            c.stack.Push(routine);
            coroutines.Add(c);
            Step(c);
            return c;
        }

        /// <summary>Runs the routine up to its next yield and records what it waits for.</summary>
        static void Step(Coroutine c)
        {
            while (!c.done)
            {
                if (c.stack.Count == 0)
                {
                    Finish(c);
                    foreach (Coroutine waiter in coroutines.ToArray())
                        if (waiter.wait == c && !waiter.done) Step(waiter);
                    return;
                }
                IEnumerator top = c.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Finish(c);
                    return;
                }
                if (c.done) return;
                if (!more) { c.stack.Pop(); continue; }
                object y = top.Current;
                if (y is IEnumerator inner) { c.stack.Push(inner); continue; }
                c.wait = y;
                c.readyFrame = Time.frameCount + 1;
                if (y is WaitForSeconds seconds) c.readyTime = Time.now + seconds.seconds;
                if (y is WaitForEndOfFrame) c.readyFrame = endOfFrame ? Time.frameCount + 1 : Time.frameCount;
                return;
            }
        }

        static void Finish(Coroutine c)
        {
            c.done = true;
            coroutines.Remove(c);
        }

        internal static void StopRoutines(Predicate<Coroutine> match)
        {
            foreach (Coroutine c in coroutines.ToArray()) if (match(c)) Finish(c);
        }

        /// <summary>Resumes the routines whose wait is over: the end-of-frame ones, or all the others.</summary>
        static void ResumeRoutines(bool atEndOfFrame)
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.done || (c.wait is WaitForEndOfFrame) != atEndOfFrame || c.readyFrame > Time.frameCount) continue;
                if (c.wait is WaitForSeconds && Time.now + 1e-5 < c.readyTime) continue;
                if (c.wait is Coroutine other && !other.done) continue;
                Step(c);
            }
        }
    }
}
