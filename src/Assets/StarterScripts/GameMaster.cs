using UnityEngine.SceneManagement;
using UnityEngine;

public class GameMaster : MonoBehaviour
{
    /// <summary>
    /// Static so totals survive scene loads; Restart resets them before reloading Level1.
    /// </summary>
    public static int CoinTotal = 0;
    public static float TimeTotal = 0;
    public static float zVelAdj = 1;
    public static string LvlCompStatus = "";
    public float WaitToLoad = 0;
    public KeyCode Space;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        TimeTotal += Time.deltaTime; 

        if (LvlCompStatus == "Fail")
        {
            WaitToLoad += Time.deltaTime;
        }
        // Two seconds after a fail, switches to the results scene.
        if (WaitToLoad > 2)
        {
            SceneManager.LoadScene("LevelCompleted");
        }
    }
}
