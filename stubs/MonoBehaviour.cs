// Stand-in for the Unity engine's player loop: MonoBehaviour with coroutines and Invoke,
// WaitForSeconds and Time, and the frames that call the scripts' messages by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Runs the routine at once up to its first yield; the frames resume it later.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            PlayerLoop.Resume(this, routine);
        }

        /// <summary>
        /// Calls the method by name once the delay has passed, as a coroutine would.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            StartCoroutine(Delay(methodName, time));
        }

        IEnumerator Delay(string methodName, float time)
        {
            yield return new WaitForSeconds(time);
            PlayerLoop.Call(this, methodName);
        }
    }

    public class WaitForSeconds
    {
        internal readonly long milliseconds;

        public WaitForSeconds(float seconds)
        {
            milliseconds = (long)Math.Round(seconds * 1000.0);
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    /// <summary>
    /// The one scene's objects and the frames that run them. Game time counts whole milliseconds.
    /// </summary>
    public static class PlayerLoop
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(MonoBehaviour owner, IEnumerator routine, long due, long frame)> routines = new List<(MonoBehaviour, IEnumerator, long, long)>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static long now;
        static long frame;

        /// <summary>
        /// Empties the scene and sets the clock back to 0.
        /// </summary>
        public static void Clear()
        {
            objects.Clear();
            routines.Clear();
            started.Clear();
            now = 0;
        }

        public static IEnumerable<MonoBehaviour> Scripts()
        {
            return objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
        }

        /// <summary>
        /// One frame, milliseconds after the last: Start where it has not run, Update, then the
        /// coroutines (and Invokes) that are due. What was scheduled in this frame waits for the next.
        /// </summary>
        public static void Frame(int milliseconds)
        {
            now += milliseconds;
            frame++;
            Time.deltaTime = milliseconds / 1000f;
            var active = Scripts().Where(s => s.gameObject.activeSelf).ToList();
            foreach (var script in active)
            {
                if (started.Add(script))
                {
                    Call(script, "Start");
                }
            }
            foreach (var script in active)
            {
                Call(script, "Update");
            }
            foreach (var routine in routines.Where(r => r.due <= now && r.frame < frame).ToList())
            {
                routines.Remove(routine);
                Resume(routine.owner, routine.routine);
            }
        }

        public static void Pause()
        {
            foreach (var script in Scripts())
            {
                Call(script, "OnApplicationPause", true);
            }
        }

        public static void Quit()
        {
            foreach (var script in Scripts())
            {
                Call(script, "OnApplicationQuit");
            }
            PlayerPrefs.Save();
        }

        internal static void Resume(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                long wait = routine.Current is WaitForSeconds w ? w.milliseconds : 0;
                routines.Add((owner, routine, now + wait, frame));
            }
        }

        /// <summary>
        /// Calls the script's message by name, public or not, if it has one.
        /// </summary>
        internal static void Call(MonoBehaviour script, string method, params object[] args)
        {
            script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
        }
    }
}
