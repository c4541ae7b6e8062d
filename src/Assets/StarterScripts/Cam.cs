using UnityEngine;

public class Cam : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Matches the player's forward speed of 6; zVelAdj 0 stops the camera.
        GetComponent<Rigidbody>().velocity = new Vector3(0,0,6 * GameMaster.zVelAdj);
    }
}
