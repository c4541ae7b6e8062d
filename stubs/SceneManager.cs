// Stand-in for Unity's SceneManager and frame loop.
using System.Collections;
using System.Reflection;

namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static Action<string> loader;
    public static List<GameObject> objects = new();
    static List<IEnumerator> waiting = new();
    static string next;

    public static void LoadScene(string name) => next = name;

    public static void Frame(float deltaTime, KeyCode key)
    {
        Time.deltaTime = deltaTime;
        Input.key = key;
        var due = waiting.ToList();
        objects.ToList().ForEach(o => Send(o, "Update"));
        // Resumes each routine every frame whatever it yielded, unlike Unity, where WaitForSeconds
        // delays it.
        due.ForEach(Resume);
        foreach (var body in objects.Where(o => o.GetComponent<Rigidbody>() != null).ToList())
        {
            var (p, v) = (body.transform.position, body.GetComponent<Rigidbody>().velocity);
            p = body.transform.position = new(p.x + v.x * deltaTime, p.y + v.y * deltaTime, p.z + v.z * deltaTime);
            var touched = objects.Where(o => o != body && Math.Abs(o.transform.position.x - p.x) < 1 && Math.Abs(o.transform.position.z - p.z) < 1);
            // Repeats every frame while within one unit, unlike Unity's once-per-contact enter
            // messages.
            foreach (var other in touched.Select(o => o.GetComponent<Collider>()).Where(c => c != null).ToList())
                Send(body, other.isTrigger ? "OnTriggerEnter" : "OnCollisionEnter", other.isTrigger ? other : new Collision(other.gameObject));
        }
        if (next != null)
        {
            objects.Clear();
            loader(next);
            next = null;
        }
    }

    public static void Resume(IEnumerator routine)
    {
        waiting.Remove(routine);
        if (routine.MoveNext())
            waiting.Add(routine);
    }

    static void Send(GameObject o, string message, params object[] args)
    {
        foreach (var component in o.components)
            component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, args);
    }
}
