// A plain stand-in for the Unity engine: just what the game uses.
using System.Collections;
using UnityEngine.SceneManagement;

namespace UnityEngine;

public enum KeyCode { Space = 32, A = 97, D = 100 }

public record struct Vector3(float x, float y, float z);

public record Collision(GameObject gameObject);

public static class Time
{
    public static float deltaTime;
}

public static class Input
{
    public static KeyCode key;

    public static bool GetKeyDown(KeyCode k) => k == key;
}

public class Transform
{
    public Vector3 position, eulerAngles;

    public void Rotate(float x, float y, float z) => eulerAngles = new(eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);
}

public class GameObject
{
    public string name, tag;
    public Transform transform = new();
    public List<Component> components = new();

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Rigidbody : Component
{
    /// <summary>
    /// No gravity here, unlike Unity's default Rigidbody.
    /// </summary>
    public Vector3 velocity;
}

public class Collider : Component
{
    public bool isTrigger;
}

public class TextMesh : Component
{
    public string text;
}

public class MonoBehaviour : Component
{
    public void StartCoroutine(IEnumerator routine) => SceneManager.Resume(routine);

    /// <summary>
    /// Removes at once, unlike Unity, which destroys after the current frame's updates.
    /// </summary>
    public static void Destroy(GameObject o) => SceneManager.objects.Remove(o);
}
