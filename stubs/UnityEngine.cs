// Stands in for the Unity engine: only the members that the scripts and the start call.
using System;
using System.Collections;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static void Destroy(Object obj) => Time.Print(obj.name + " destroyed");
    }

    public class GameObject : Object
    {
        public AudioSource audio = new AudioSource();

        public GameObject(string name) => this.name = name;

        public bool active { set => Time.Print(name + (value ? " shown" : " hidden")); }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public AudioSource audio => gameObject.audio;
    }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Runs the whole routine at once, adding each yielded WaitForSeconds to Time.time, whereas
        /// Unity resumes it over later frames and returns a Coroutine.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
                Time.time += ((WaitForSeconds)routine.Current).seconds;
            }
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource
    {
        public AudioClip clip;

        public void Play() => PlayOneShot(clip);

        public void PlayOneShot(AudioClip clip) => Time.Print("plays " + clip.name);
    }

    public class WaitForSeconds
    {
        public float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public static class Time
    {
        public static float time;

        internal static void Print(string what) => Console.WriteLine($"{time}s {what}");
    }

    public static class Application
    {
        public static void Quit() => Time.Print("quit");

        public static void LoadLevel(string name) => Time.Print("loads " + name);
    }
}
