// Stand-in for the Unity engine's player loop: the host opens a scene, makes its objects, fills
// their fields, plays it (Awake on every behaviour, then Start) and runs its frames (Update on every
// behaviour, then the coroutines that may resume). Time is game time, advanced by each frame's step.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Scene
    {
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<(IEnumerator routine, float since)> waiting = new List<(IEnumerator, float)>();
        static float time;
        // Audio time stands still while AudioListener.pause is set.
        internal static float audioTime;

        // A new scene is a new start of the player: no objects, no coroutines, no time gone, audio
        // not paused, and PlayerPrefs read again from their file.
        public static void Open()
        {
            behaviours.Clear();
            waiting.Clear();
            time = 0f;
            audioTime = 0f;
            AudioListener.pause = false;
            PlayerPrefs.values = null;
        }

        public static void Play()
        {
            Call("Awake");
            Call("Start");
        }

        public static void Frame(float deltaTime)
        {
            time += deltaTime;
            if (!AudioListener.pause)
            {
                audioTime += deltaTime;
            }
            Call("Update");
            foreach ((IEnumerator routine, float since) in waiting.ToArray())
            {
                if (Ready(routine.Current, since))
                {
                    waiting.Remove((routine, since));
                    Run(routine);
                }
            }
        }

        internal static void Run(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                waiting.Add((routine, time));
            }
        }

        // null waits for the next frame, WaitForSeconds for that much game time, a web request
        // until it is done.
        static bool Ready(object wait, float since)
        {
            if (wait is WaitForSeconds seconds)
            {
                return time >= since + seconds.seconds;
            }
            if (wait is Task request)
            {
                return request.IsCompleted;
            }
            return true;
        }

        static void Call(string message)
        {
            foreach (MonoBehaviour behaviour in behaviours.ToArray())
            {
                MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, System.Type.EmptyTypes);
                method?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
        }
    }
}
