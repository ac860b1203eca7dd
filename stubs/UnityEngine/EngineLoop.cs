// Stand-in for the Unity engine's player loop and its small static services (Time, Debug, Application,
// SceneManagement.SceneManager). EngineLoop itself is NOT a Unity API: it is the loop that Unity runs by
// itself. The host and the tests call it to register and load scenes and to run game time in fixed frames:
// Start, due Invokes, Update, coroutines, tweens, delayed destroys and scene switches, in that order each frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DG.Tweening;

namespace UnityEngine
{
    public static class EngineLoop
    {
        /// <summary>
        /// Every frame lasts exactly this long, multiplied by Time.timeScale, unlike Unity, where
        /// deltaTime is whatever the real frame took.
        /// </summary>
        public const float FrameTime = 1f / 30f;

        internal class Invocation { public MonoBehaviour target; public string method; public float due; }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Tween> tweens = new List<Tween>();
        static readonly List<MonoBehaviour> startQueue = new List<MonoBehaviour>();
        static readonly List<(Object obj, float due)> destroys = new List<(Object, float)>();
        static readonly List<AsyncOperation> sceneLoads = new List<AsyncOperation>();
        static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static int suspended;
        internal static long frame;

        /// <summary>Exceptions thrown by the game's code, which Unity logs and goes on from.</summary>
        public static readonly List<Exception> Exceptions = new List<Exception>();
        public static bool QuitRequested { get; internal set; }
        public static int ActiveScene { get; private set; } = -1;
        /// <summary>The scripts' execution order at a scene's load: lower wakes first (default 0).</summary>
        public static Func<Component, int> WakeOrder = c => 0;
        public static IEnumerable<GameObject> SceneObjects => objects.Where(o => !o.destroyed);

        public static void RegisterScene(int buildIndex, Action build) => scenes[buildIndex] = build;

        /// <summary>Keeps a built object out of the scene as a prefab asset: it never wakes; its copies do.</summary>
        public static GameObject KeepAsPrefab(GameObject go) { go.isPrefab = true; return go; }

        /// <summary>A new game: clock at zero, empty scene, PlayerPrefs kept in the given file.</summary>
        public static void Reset(string prefsFile)
        {
            foreach (var go in objects.ToList()) DestroyNow(go, false);
            ClearQueues();
            Exceptions.Clear();
            Time.time = 0f; Time.timeScale = 1f; frame = 0;
            QuitRequested = false; ActiveScene = -1;
            PlayerPrefs.UseFile(prefsFile);
        }

        public static void LoadScene(int buildIndex)
        {
            foreach (var go in objects.ToList()) DestroyNow(go, true);
            ClearQueues();
            ActiveScene = buildIndex;
            suspended++;
            try { scenes[buildIndex](); }
            finally { suspended--; }
            var mbs = objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (var mb in mbs.OrderBy(m => WakeOrder(m)))
            {
                if (mb.destroyed || !mb.gameObject.activeInHierarchy) continue;
                if (!mb.gameObject.wasActive) Enable(mb.gameObject, false);
                Wake(mb);
            }
            foreach (var go in objects.ToList())
                if (!go.wasActive && go.activeInHierarchy) Enable(go, true);
        }

        static void ClearQueues()
        {
            invokes.Clear(); coroutines.Clear(); tweens.Clear(); startQueue.Clear(); destroys.Clear(); sceneLoads.Clear();
        }

        internal static void RequestScene(AsyncOperation op) { op.startFrame = frame; sceneLoads.Add(op); }

        /// <summary>Runs the given seconds of game time in fixed frames (at least one), then saves PlayerPrefs.</summary>
        public static void Run(float seconds, Action afterFrame = null)
        {
            // Game time only moves through this call, rounded to whole frames: 0.1 s gives 3
            // frames, 0.01 s rounds to 0 and is raised to 1 frame, so Time.time can end up ahead
            // of or behind the seconds asked for.
            int n = Math.Max(1, (int)Math.Round(seconds / FrameTime));
            for (int i = 0; i < n && !QuitRequested; i++) { Step(); afterFrame?.Invoke(); }
            PlayerPrefs.Save();
        }

        static void Step()
        {
            frame++;
            Time.deltaTime = FrameTime * Time.timeScale;
            Time.time += Time.deltaTime;

            foreach (var mb in startQueue.ToList())
            {
                if (mb.destroyed) { startQueue.Remove(mb); continue; }
                if (!mb.isActiveAndEnabled) continue;
                startQueue.Remove(mb);
                mb.started = true;
                if (Call(mb, "Start", false) is IEnumerator e) mb.StartCoroutine(e);
            }
            foreach (var inv in invokes.Where(i => i.due <= Time.time).OrderBy(i => i.due).ToList())
            {
                invokes.Remove(inv);
                if (inv.target) Call(inv.target, inv.method, true);
            }
            foreach (var go in objects.ToList())
                foreach (var mb in go.components.OfType<MonoBehaviour>().ToList())
                    if (mb.started && !mb.destroyed && mb.isActiveAndEnabled) Call(mb, "Update", false);
            foreach (var co in coroutines.ToList())
                if (co.Ready) co.Advance();
            coroutines.RemoveAll(c => c.done);
            foreach (var tw in tweens.ToList()) tw.Step(Time.deltaTime);
            tweens.RemoveAll(t => t.finished);
            foreach (var d in destroys.Where(d => d.due <= Time.time).ToList())
            {
                destroys.Remove(d);
                if (d.obj) DestroyNow(d.obj, true);
            }
            foreach (var op in sceneLoads.ToList())
            {
                if (frame > op.startFrame) op.progress = 0.9f;
                if (op.progress < 0.9f || !op.allowSceneActivation) continue;
                LoadScene(op.sceneIndex);
                op.progress = 1f; op.isDone = true;
                break;
            }
        }

        internal static void ScheduleDestroy(Object obj, float t) => destroys.Add((obj, Time.time + t));

        static void DestroyNow(Object obj, bool messages)
        {
            if (obj is GameObject go)
            {
                foreach (var child in go.transform.children.ToList()) DestroyNow(child.gameObject, messages);
                foreach (var c in go.components.ToList()) DestroyNow(c, messages);
                go.transform.parentField?.children.Remove(go.transform);
                objects.Remove(go);
                go.destroyed = true;
                return;
            }
            if (obj is MonoBehaviour mb && messages && mb.awoken)
            {
                if (mb.gameObject.wasActive && mb.enabled) Call(mb, "OnDisable", false);
                Call(mb, "OnDestroy", false);
            }
            if (obj is MonoBehaviour m) StopCoroutines(m);
            if (obj is Component comp && !(obj is Transform)) comp.gameObject.components.Remove(comp);
            obj.destroyed = true;
        }

        static void StopCoroutines(MonoBehaviour mb)
        {
            foreach (var co in coroutines) if (co.owner == (object)mb) co.done = true;
        }

        // Activation changed somewhere at or below go: OnEnable/Awake for what became active, OnDisable for the rest.
        internal static void Refresh(GameObject go)
        {
            if (suspended > 0 || go.destroyed) return;
            bool now = go.activeInHierarchy;
            if (now != go.wasActive)
            {
                if (now) Enable(go, true);
                else
                {
                    go.wasActive = false;
                    foreach (var mb in go.components.OfType<MonoBehaviour>().ToList())
                    {
                        StopCoroutines(mb);
                        if (mb.awoken && mb.enabled) Call(mb, "OnDisable", false);
                    }
                }
            }
            else if (now)
                foreach (var mb in go.components.OfType<MonoBehaviour>().ToList())
                    if (!mb.awoken) Wake(mb);
            foreach (var child in go.transform.children.ToList()) Refresh(child.gameObject);
        }

        static void Enable(GameObject go, bool wakeAll)
        {
            go.wasActive = true;
            foreach (var c in go.components.ToList())
            {
                if (!go.activeInHierarchy) return;
                if (!(c is MonoBehaviour mb)) c.EngineEnable();
                else if (!mb.awoken) { if (wakeAll) Wake(mb); }
                else if (mb.enabled) Call(mb, "OnEnable", false);
            }
        }

        static void Wake(MonoBehaviour mb)
        {
            mb.awoken = true;
            startQueue.Add(mb);
            Call(mb, "Awake", false);
            if (mb.enabled && mb.gameObject.activeInHierarchy) Call(mb, "OnEnable", false);
        }

        internal static void BehaviourToggled(Behaviour b)
        {
            if (b is MonoBehaviour mb && mb.awoken && mb.gameObject.activeInHierarchy)
                Call(mb, mb.enabled ? "OnEnable" : "OnDisable", false);
        }

        // Unity finds its messages by name at any access level; Invoke and StartCoroutine(string) likewise.
        internal static object Call(MonoBehaviour mb, string name, bool required)
        {
            var key = (mb.GetType(), name);
            if (!methods.TryGetValue(key, out var m))
            {
                for (var t = mb.GetType(); m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                methods[key] = m;
            }
            if (m == null)
            {
                if (required) Debug.Log($"Trying to Invoke method: {mb.GetType().Name}.{name} couldn't be called.");
                return null;
            }
            try { return m.Invoke(mb, null); }
            catch (TargetInvocationException e) { Report(e.InnerException); return null; }
        }

        public static void Report(Exception e)
        {
            Exceptions.Add(e);
            Console.Error.WriteLine(e);
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float timeScale { get; set; } = 1f;
    }

    public static class Debug
    {
        /// <summary>
        /// Messages go to standard error rather than to Unity's console or player log, and carry no
        /// stack trace.
        /// </summary>
        public static void Log(object message) => Console.Error.WriteLine(message);
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        // Reachable unless the environment variable GAME_OFFLINE is set to 1.
        public static NetworkReachability internetReachability =>
            Environment.GetEnvironmentVariable("GAME_OFFLINE") == "1" ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork;
        /// <summary>
        /// Only PlayerPrefs are saved and further Run frames are skipped; Unity also sends
        /// OnApplicationQuit, OnDisable and OnDestroy to the live scripts when it quits, and none
        /// of these are called here.
        /// </summary>
        public static void Quit() { PlayerPrefs.Save(); EngineLoop.QuitRequested = true; }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) => EngineLoop.RequestScene(new AsyncOperation { sceneIndex = sceneBuildIndex });

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
        {
            var op = new AsyncOperation { sceneIndex = sceneBuildIndex };
            EngineLoop.RequestScene(op);
            return op;
        }
    }
}
