// Stand-in for the Unity engine: what src/ and the example call, and a player loop that plays the scene.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute
{
}

public static class Time
{
    /// <summary>
    /// Time.deltaTime is fixed at 1/64 second in this stub, whereas Unity sets it each frame from
    /// the measured frame time.
    /// </summary>
    public static float time, deltaTime = 1f / 64;
}

public static class Debug
{
    public static List<string> log = new();

    public static void Log(object message)
    {
        log.Add(message.ToString());
        Console.WriteLine(Time.time.ToString("0.00") + "s " + message);
    }
}

public class Component
{
    public GameObject gameObject;

    public T GetComponent<T>() where T : Component
    {
        return (T)gameObject.components.Find(component => component is T);
    }
}

public class Transform : Component
{
}

public class GameObject
{
    internal List<Component> components = new();
    public Transform transform;
    public bool activeSelf = true;

    public GameObject()
    {
        transform = AddComponent<Transform>();
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T();
        component.gameObject = this;
        components.Add(component);
        if (component is MonoBehaviour behaviour)
        {
            PlayerLoop.behaviours.Add(behaviour);
        }
        return component;
    }

    public void SetActive(bool value)
    {
        // Only the flag changes here, so this object's behaviours keep getting Update, whereas
        // Unity stops updating the components of an inactive object.
        activeSelf = value;
    }
}

public class MonoBehaviour : Component
{
    internal bool started;

    public void Invoke(string methodName, float time)
    {
        PlayerLoop.invokes.Add((this, methodName, Time.time + time));
    }

    internal void Call(string methodName)
    {
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }
}

public static class PlayerLoop
{
    internal static List<MonoBehaviour> behaviours = new();
    internal static List<(MonoBehaviour behaviour, string methodName, float at)> invokes = new();

    public static void Clear()
    {
        behaviours.ForEach(behaviour => behaviour.Call("OnDestroy"));
        behaviours.Clear();
        invokes.Clear();
        Debug.log.Clear();
        Time.time = 0;
    }

    public static void Play(float seconds)
    {
        for (float end = Time.time + seconds; Time.time < end; Time.time += Time.deltaTime)
        {
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    behaviour.Call("Start");
                }
                behaviour.Call("Update");
            }
            foreach (var invoke in invokes.FindAll(invoke => invoke.at <= Time.time))
            {
                invokes.Remove(invoke);
                invoke.behaviour.Call(invoke.methodName);
            }
        }
    }
}
