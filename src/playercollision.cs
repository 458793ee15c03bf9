/*
 * Touching a collider tagged obstacle tells the scene's gamemanager to end the game.
 */
using UnityEngine;

public class playercollision : MonoBehaviour
{
    public movement move;

	void OnCollisionEnter(Collision CollisionInfo)
	{
		if(CollisionInfo.collider.tag == "obstacle")
		{
            FindObjectOfType<gamemanager>().endgame();
        }
    }

}
