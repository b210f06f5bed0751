// Stand-in for the Unity engine (UnityEngine), which is not on this machine: only what the scripts
// and the example call. No rendering, physics or sound; Animator calls and LoadLevel are printed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;
        public string tag => gameObject.tag;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }
    public class Collider2D : Component { }
    public class AudioSource : Component { }
    public class AudioClip { }

    public class GameObject
    {
        public string tag = "Untagged";
        readonly List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { gameObject = this };
            components.Add(c);
            Send(c, "Awake");
            return c;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // Calls the method of that name, public or not, on each component that has one, as the engine does.
        public void SendMessage(string name, object value) => components.ForEach(c => Send(c, name, value));

        static void Send(Component c, string name, params object[] args) =>
            c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, args);
    }

    public class Animator : Component
    {
        string state = "";
        public void SetTrigger(string name) => Console.WriteLine($"Animator.SetTrigger({name})");
        public void SetInteger(string name, int value) => Console.WriteLine($"Animator.SetInteger({name}, {value})");
        public void Play(string name) { Console.WriteLine($"Animator.Play({name})"); state = name; }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer)
        {
            Console.WriteLine($"Animator.GetCurrentAnimatorStateInfo({layer})");
            return new AnimatorStateInfo(state);
        }
    }

    public struct AnimatorStateInfo
    {
        readonly string name;
        public AnimatorStateInfo(string name) => this.name = name;
        public bool IsName(string name) => this.name == name;
    }

    public static class Application
    {
        public static void LoadLevel(string name) => Console.WriteLine($"Application.LoadLevel({name})");
    }
}
