/*
 * Publishes, through the PlayerPrefs int "moveRight", whether this trigger touches a wall-like
 * object: 1 at start and after leaving one, 0 while it overlaps one.
 */
using System;
using UnityEngine;

public class col : MonoBehaviour {
    void Start () {
        PlayerPrefs.SetInt("moveRight", 1);
    }


    void Update () {
        Debug.Log(PlayerPrefs.GetInt("moveRight"));
    }
    public void OnTriggerStay2D (Collider2D other)

    {
        if (other.gameObject.tag == "line" || other.gameObject.name.Contains("corner"))
        {
            PlayerPrefs.SetInt("moveRight", 0);
        }
    }
    /// <summary>
    /// Leaving any matching collider sets the flag back to 1 even if another still overlaps; the
    /// next stay callback drops it to 0 again.
    /// </summary>
    public void OnTriggerExit2D (Collider2D other)
    {
        if (other.gameObject.tag == "line" || other.gameObject.name.Contains("corner"))
        {
            PlayerPrefs.SetInt("moveRight", 1);
        }
    }
}
