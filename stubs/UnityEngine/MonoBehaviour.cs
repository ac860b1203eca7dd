// Stand-in for the Unity engine's MonoBehaviour, coroutines and yield instructions (WaitForSeconds,
// Coroutine, AsyncOperation): Invoke, coroutines and lifecycle messages run on EngineLoop's game clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool awoken, started;

        public void Invoke(string methodName, float time) => EngineLoop.invokes.Add(new EngineLoop.Invocation { target = this, method = methodName, due = Time.time + time });
        public void CancelInvoke() => EngineLoop.invokes.RemoveAll(i => i.target == (object)this);
        public void CancelInvoke(string methodName) => EngineLoop.invokes.RemoveAll(i => i.target == (object)this && i.method == methodName);

        public Coroutine StartCoroutine(string methodName) => StartCoroutine((IEnumerator)EngineLoop.Call(this, methodName, true));

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!gameObject.activeInHierarchy)
            {
                // Unity reports this same case as an error; this stub logs it as an ordinary
                // message. The null return matches Unity.
                Debug.Log($"Coroutine couldn't be started because the game object '{name}' is inactive!");
                return null;
            }
            var co = new Coroutine { owner = this };
            co.stack.Push(routine);
            EngineLoop.coroutines.Add(co);
            co.Advance();
            return co;
        }

        public static void print(object message) => Debug.Log(message);
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
        internal float resumeAt;
        internal object waitingOn;
        internal long lastFrame = -1;

        internal bool Ready => !done && lastFrame != EngineLoop.frame && Time.time >= resumeAt
            && !(waitingOn is Coroutine c && !c.done) && !(waitingOn is AsyncOperation a && !a.isDone);

        internal void Advance()
        {
            lastFrame = EngineLoop.frame;
            waitingOn = null;
            while (!done)
            {
                var top = stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { EngineLoop.Report(e); more = false; stack.Clear(); }
                if (!more)
                {
                    if (stack.Count > 0) stack.Pop();
                    if (stack.Count == 0) done = true;
                    continue;
                }
                switch (top.Current)
                {
                    case WaitForSeconds w: resumeAt = Time.time + w.seconds; return;
                    case IEnumerator nested: stack.Push(nested); continue;
                    case Coroutine c when !c.done: waitingOn = c; return;
                    case Coroutine _: continue;
                    case AsyncOperation a: waitingOn = a; return;
                    default: return; // null or any other value: the next frame
                }
            }
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        internal int sceneIndex;
        internal long startFrame;
        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
        public bool allowSceneActivation { get; set; } = true;
    }
}
