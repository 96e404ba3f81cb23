// Builds scenes from the game's classes on the engine stand-in, as the scene files would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class SceneTest : IDisposable
{
    protected SceneTest()
    {
        Engine.Reset();
    }

    public void Dispose()
    {
        Assert.Empty(Engine.exceptions);
    }

    // An active object, such as a panel, a button or a camera.
    protected static GameObject Obj(string name = "object", bool active = true)
    {
        GameObject go = new GameObject(name);
        go.SetActive(active);
        return go;
    }

    protected static T Widget<T>(string name = "widget") where T : Component
    {
        return new GameObject(name).AddComponent<T>();
    }

    protected static RectTransform Icon(float x)
    {
        RectTransform icon = (RectTransform)new GameObject("icon", typeof(RectTransform)).transform;
        icon.position = new Vector3(x, 0f, 0f);
        return icon;
    }

    // Adds a script to a new object and wakes it once its fields are set, as a scene load does.
    protected static T Script<T>(Action<T> fields = null, string name = "script") where T : Component
    {
        return Attach(new GameObject(name), fields);
    }

    protected static T Attach<T>(GameObject go, Action<T> fields = null) where T : Component
    {
        go.SetActive(false);
        T script = go.AddComponent<T>();
        if (fields != null)
            fields(script);
        Fill(script);
        go.SetActive(true);
        return script;
    }

    static int icons;

    // Gives every object, widget and component field still empty a new object of its own, as the
    // scene's references would; icons get distinct spots on the screen.
    static void Fill(object script)
    {
        foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        {
            object value = f.GetValue(script) == null ? Make(f.FieldType, f.Name) : null;
            if (value != null)
                f.SetValue(script, value);
        }
    }

    static object Make(Type type, string name)
    {
        if (type == typeof(GameObject))
            return new GameObject(name);
        if (type == typeof(RectTransform))
            return Icon(++icons);
        if (type == typeof(Transform))
            return new GameObject(name).transform;
        if (typeof(Component).IsAssignableFrom(type) && type.Assembly == typeof(GameObject).Assembly)
            return typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(new GameObject(name), null);
        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
        {
            object item = Make(type.GetGenericArguments()[0], name);
            if (item == null)
                return null;
            IList list = (IList)Activator.CreateInstance(type);
            list.Add(item);
            return list;
        }
        return null;
    }

    // Sets a field as the scene would, private [SerializeField] ones too.
    protected static void Set(object target, string field, object value)
    {
        Field(target.GetType(), field).SetValue(target, value);
    }

    protected static T Get<T>(object target, string field)
    {
        return (T)Field(target.GetType(), field).GetValue(target);
    }

    protected static T Static<T>(Type type, string field)
    {
        return (T)Field(type, field).GetValue(null);
    }

    static FieldInfo Field(Type type, string name)
    {
        for (; type != null; type = type.BaseType)
        {
            FieldInfo f = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            if (f != null)
                return f;
        }
        throw new MissingFieldException(name);
    }

    protected static void Trigger(Component target, string tag)
    {
        GameObject other = new GameObject("other");
        other.tag = tag;
        target.gameObject.SendMessage("OnTriggerEnter", other.AddComponent<Collider>());
    }

    protected static void Collide(Component target, string tag)
    {
        GameObject other = new GameObject("other");
        other.tag = tag;
        target.gameObject.SendMessage("OnCollisionEnter", new Collision(other.AddComponent<Collider>()));
    }

    protected static void Near(float expected, float actual)
    {
        Assert.InRange(actual, expected - 0.01f, expected + 0.01f);
    }
}
