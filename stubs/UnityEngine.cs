// A plain stand-in for Unity: only what src/ and Program.cs call.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public float sqrMagnitude => x * x + y * y + z * z;
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
}

public static class Mathf
{
    public const float Infinity = float.PositiveInfinity;
}

public static class Time
{
    public static float deltaTime, time;
}

public class Texture2D;

public record WaitForSeconds(float seconds);

public class GameObject
{
    public string tag;
    public Transform transform = new();

    public T AddComponent<T>() where T : Component, new() => new T { gameObject = this };
    public T GetComponent<T>() where T : Component => (T)Component.all.Find(c => c is T && c.gameObject == this);
}

public class Component
{
    public static List<Component> all = new();
    public GameObject gameObject;

    public Component() => all.Add(this);
    public Transform transform => gameObject.transform;
    public bool CompareTag(string tag) => gameObject.tag == tag;
}

public class Transform
{
    public Vector3 position, eulerAngles;

    /// <summary>
    /// Angles just add up here and never wrap, unlike Unity, which keeps eulerAngles between 0 and
    /// 360.
    /// </summary>
    public void Rotate(float x, float y, float z) => eulerAngles = new(eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);

    public void LookAt(Transform target)
    {
        var d = target.position - position;
        eulerAngles = new(MathF.Atan2(position.y - target.position.y, MathF.Sqrt(d.x * d.x + d.z * d.z)) * 180 / MathF.PI, MathF.Atan2(d.x, d.z) * 180 / MathF.PI, 0);
    }
}

public class Collider : Component;

public static class Physics
{
    public static Collider[] OverlapSphere(Vector3 position, float radius) => [.. Component.all.OfType<Collider>().Where(c => (c.transform.position - position).sqrMagnitude <= radius * radius)];
}

public class Animator : Component
{
    public bool enabled = true;
}

public class MonoBehaviour : Component
{
    static List<(float time, IEnumerator routine)> waiting = new();

    public static void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            waiting.Add((Time.time + ((WaitForSeconds)routine.Current).seconds, routine));
        }
    }

    public static void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        Time.time += deltaTime;
        foreach (var script in all.OfType<MonoBehaviour>())
        {
            // Only a non-public Update is found, so a public Update never runs in this stub,
            // unlike Unity, which calls Update whatever its access.
            script.GetType().GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
        }
        var due = waiting.FindAll(w => w.time <= Time.time);
        waiting.RemoveAll(due.Contains);
        due.ForEach(w => StartCoroutine(w.routine));
    }
}
