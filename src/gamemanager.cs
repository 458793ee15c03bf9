/*
 * On game end, this briefly slows time, then restores timing and reloads the active scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class gamemanager : MonoBehaviour
{
    public float slowness = 10;
    public void endgame()
    {
        // Skips repeated calls while the slowdown is already running.
        if(Time.timeScale == 1)
        StartCoroutine(restart());
    }
    IEnumerator restart()
    {
        Time.timeScale = 1 / slowness;
        Time.fixedDeltaTime = Time.fixedDeltaTime / slowness;
        // The wait uses scaled time, so 0.1 game seconds at timeScale 0.1 lasts about one real
        // second.
        yield return new WaitForSeconds(1 / slowness);
        Time.timeScale = 1;
        Time.fixedDeltaTime = Time.fixedDeltaTime * slowness;
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

}
