using UnityEngine;

public class followplayer : MonoBehaviour
{
    public Transform player;
    public Vector3 offset;


    // Update is called once per frame
    private void Update()
    {
        // Keeps a fixed offset from the player and never smooths.
        transform.position = player.position + offset;
    }
}
