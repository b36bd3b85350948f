// Stand-in for the Unity engine's Sprite, Random, Debug and its devices: Application.OpenURL and
// AudioSource print one line, Animation stays silent.
using System;

namespace UnityEngine
{
    /// <summary>
    /// A blank placeholder image; only its name tells it apart.
    /// </summary>
    public class Sprite : Object
    {
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>
        /// A whole number from min up to max, max left out.
        /// </summary>
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("Error: " + message);
        }
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            Console.WriteLine("Opening " + url);
        }
    }

    public class AudioSource : Component
    {
        public void Play()
        {
            Console.WriteLine("Playing " + gameObject.name);
        }
    }

    public class Animation : Component
    {
        public void Play(string animation)
        {
        }
    }
}
