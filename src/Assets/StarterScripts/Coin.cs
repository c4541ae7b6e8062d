using UnityEngine;

public class Coin : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Rotates a fixed amount per frame, so spin speed follows frame rate.
        transform.Rotate(3,0,1);
    }
}
