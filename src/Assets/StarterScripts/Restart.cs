using UnityEngine.SceneManagement;
using UnityEngine;

public class Restart : MonoBehaviour
{
    public KeyCode Space;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Statics outlive scene loads, so old totals and stopped camera speed would carry over.
        if (Input.GetKeyDown(Space))
        {
            GameMaster.LvlCompStatus = "";
            GameMaster.zVelAdj = 1;
            GameMaster.CoinTotal = 0;
            GameMaster.TimeTotal = 0;
            SceneManager.LoadScene("Level1");
        }
    }
}
