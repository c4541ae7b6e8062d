using UnityEngine;

public class Stats : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // One script serves both labels, chosen by object name; other names leave text unchanged.
        if (gameObject.name == "CoinTotal")
        {
            GetComponent<TextMesh>().text = "Coins:"+GameMaster.CoinTotal;
        }

        if (gameObject.name == "TimeTotal") //set to time
        {
            GetComponent<TextMesh>().text = "Time:"+GameMaster.TimeTotal;
        }
    }
}
