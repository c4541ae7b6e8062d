// Does Unity's part: builds the scenes, feeds keys, runs frames.
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Example
{
    public static void Load(string scene)
    {
        // Any other scene name builds the results scene.
        if (scene == "Level1")
        {
            Make("GameMaster", 0, 0, new GameMaster());
            Make("Player", 0, 0, new Rigidbody(), new Collider(), new Player { moveL = KeyCode.A, moveR = KeyCode.D });
            Make("Camera", 0, -5, new Rigidbody(), new Cam());
            Make("Coin", 1, 3, new Collider { isTrigger = true }, new Coin());
            Make("Lethal", 0, 9, new Collider());
            // Six trigger tiles, x -3 through 2, at z 12.
            for (int x = -3; x <= 2; x++)
                Make("End", x, 12, new Collider { isTrigger = true });
            return;
        }
        Make("CoinTotal", 0, 0, new TextMesh(), new Stats());
        Make("TimeTotal", 0, 0, new TextMesh(), new Stats());
        Make("Restart", 0, 0, new Restart { Space = KeyCode.Space });
    }

    static void Make(string name, float x, float z, params Component[] components)
    {
        var o = new GameObject { name = name, tag = name, transform = { position = new(x, 0, z) } };
        o.components.AddRange(components);
        // Back-links each component; Component.transform and GetComponent go through it.
        o.components.ForEach(c => c.gameObject = o);
        SceneManager.objects.Add(o);
    }

    public static void Main()
    {
        // SceneManager calls this at the end of the frame in which LoadScene was requested.
        SceneManager.loader = Load;
        Load("Level1");
        // Each input character is one 0.02-second frame with its code as the key, so 'a' (97)
        // presses A; -1 at end of input stops the loop.
        for (int key; (key = Console.Read()) >= 0;)
        {
            SceneManager.Frame(0.02f, (KeyCode)key);
            // One line per frame: each object's name, x, z to two decimals and any TextMesh text.
            Console.WriteLine(string.Join("  ", SceneManager.objects.Select(o => $"{o.name} {o.transform.position.x:0.##} {o.transform.position.z:0.##} {o.GetComponent<TextMesh>()?.text}")));
        }
    }
}
