// Stand-in for the Unity engine, which can't be had here: not Unity, only the members that
// src/AnimotronicMeneger.cs calls, plus Engine, which lets the start run one scene frame by frame
// as the engine would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Runs one scene: every behaviour made on this thread since it was created belongs to it.
    /// </summary>
    public class Engine
    {
        [ThreadStatic] internal static Engine current;

        internal readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        // Kept in the order they come due; those due at the same time in the order they were made.
        internal readonly List<(double at, MonoBehaviour target, string method)> invokes =
            new List<(double, MonoBehaviour, string)>();
        internal readonly Dictionary<string, int> prefs = new Dictionary<string, int>();
        internal float deltaTime;

        /// <summary>Game time in seconds, summed from the frames' lengths.</summary>
        public double Seconds { get; private set; }
        /// <summary>The build index that SceneManager.LoadScene asked for; the scene ends with that frame.</summary>
        public int? LoadedScene { get; internal set; }

        public Engine()
        {
            current = this;
        }

        /// <summary>
        /// One frame: OnEnable and then Start to enabled behaviours that haven't had them, Update to
        /// every enabled behaviour, then the Invokes that have come due, earliest first.
        /// </summary>
        public void Frame(float length)
        {
            if (LoadedScene != null)
            {
                return;
            }
            current = this;
            deltaTime = length;
            Seconds += length;
            foreach (var behaviour in behaviours.ToList().Where(b => b.enabled && !b.onEnableSent))
            {
                behaviour.onEnableSent = true;
                behaviour.Send("OnEnable");
            }
            foreach (var behaviour in behaviours.ToList().Where(b => b.enabled && !b.started))
            {
                behaviour.started = true;
                behaviour.Send("Start");
            }
            foreach (var behaviour in behaviours.ToList().Where(b => b.enabled))
            {
                behaviour.Send("Update");
            }
            while (invokes.Count > 0 && invokes[0].at <= Seconds)
            {
                var due = invokes[0];
                invokes.RemoveAt(0);
                due.target.Send(due.method);
            }
        }
    }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public MonoBehaviour AddComponent(Type type)
        {
            return (MonoBehaviour)Activator.CreateInstance(type);
        }
    }

    public class MonoBehaviour
    {
        private readonly Engine engine = Engine.current;
        internal bool onEnableSent;
        internal bool started;

        public bool enabled { get; set; } = true;

        public MonoBehaviour()
        {
            engine.behaviours.Add(this);
        }

        /// <summary>Runs the method of exactly this name, private ones too, after that much game time.</summary>
        public void Invoke(string methodName, float time)
        {
            var at = engine.Seconds + time;
            engine.invokes.Insert(engine.invokes.FindLastIndex(i => i.at <= at) + 1, (at, this, methodName));
        }

        internal void Send(string methodName)
        {
            GetType()
                .GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                ?.Invoke(this, null);
        }
    }

    public static class Time
    {
        public static float deltaTime => Engine.current.deltaTime;
    }

    public static class PlayerPrefs
    {
        public static void SetInt(string key, int value)
        {
            Engine.current.prefs[key] = value;
        }

        public static int GetInt(string key)
        {
            return Engine.current.prefs.TryGetValue(key, out var value) ? value : 0;
        }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex)
        {
            Engine.current.LoadedScene = sceneBuildIndex;
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        private float fill = 1f;

        /// <summary>Starts full and stays within 0 to 1.</summary>
        public float fillAmount
        {
            get => fill;
            set => fill = Math.Clamp(value, 0f, 1f);
        }
    }
}
