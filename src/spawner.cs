/*
 * Every interval seconds, this places a block at every spawnpoint except one chosen at random,
 * which leaves a gap.
 */
using UnityEngine;

public class spawner : MonoBehaviour
{
    public Transform[] spawnpoints;
    public GameObject block;
    private float timer =1f;
    private float interval = 1f;


    // Update is called once per frame
    void Update()
    {
        if (Time.time >= timer)
        {
            spawnblock();
            timer = Time.time + interval;
        }
    }
    void spawnblock()
    {
        // The int overload excludes the max, so random is always a valid spawnpoint index.
        int random = Random.Range(0, spawnpoints.Length);
        for(int i =0; i < spawnpoints.Length; i++)
        {
            if(random != i)
            Instantiate(block, spawnpoints[i].position, Quaternion.identity);
        }
    }
}
