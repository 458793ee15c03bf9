/*
 * Destroys this object once it trails the player by more than 10 units on x.
 */
using UnityEngine;

public class deleter : MonoBehaviour
{
    public GameObject player;

    private void Start()
    {
        // Later spawns push harder: one spawned 5 seconds in gains 150 force.
        GetComponent<ennemi>().force += Time.timeSinceLevelLoad * 30f;
    }
    // Update is called once per frame
    void Update()
    {
        player = GameObject.Find("player");
        if (transform.position.x < player.transform.position.x - 10)
        {
            Destroy(gameObject);
        }

    }
}
