/*
 * Drives the player forward at a fixed speed and shifts it sideways between lanes on key presses.
 * A sideways push lasts one frame. Hitting a lethal object destroys the player, stops the camera
 * and starts GameMaster's failure countdown through its static fields. Triggers end the level or
 * collect coins.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;

public class Player : MonoBehaviour
{
    public KeyCode moveL;
    public KeyCode moveR;
    public float HorizVel = 0;
    public int LaneNum = 3;
    public string ControlLocked = "n";
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Dividing by frame time scales sideways speed to the frame length: HorizVel 50 at
        // deltaTime 0.02 gives 50 units per second.
        GetComponent<Rigidbody>().velocity = new Vector3(HorizVel * 0.02f / Time.deltaTime,0,6);

        // Lanes run from 0 to 5, starting at 3.
        if (Input.GetKeyDown(moveL) && LaneNum > 0)
        {
            HorizVel = -50;
            StartCoroutine(StopSlide());
            LaneNum -= 1;
        }

        if (Input.GetKeyDown(moveR) && LaneNum < 5)
        {
            HorizVel = 50;
            StartCoroutine(StopSlide());
            LaneNum += 1;
        }
    }

    IEnumerator StopSlide()
    {
        // Waits one frame before zeroing HorizVel, so each push lasts a single frame.
        yield return null;
        HorizVel = 0;
    }

    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Lethal")  //lose state
        {
            Destroy(gameObject);
            // A zVelAdj of 0 halts the camera. "Fail" makes GameMaster load the completion scene
            // after 2 seconds.
            GameMaster.zVelAdj = 0;
            GameMaster.LvlCompStatus = "Fail";
        } 
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "End")
        {
            SceneManager.LoadScene("LevelCompleted");
        } 

        if (other.gameObject.tag == "Coin")
        {
            Destroy(other.gameObject);
            GameMaster.CoinTotal += 1;
        }
        
    }
}
