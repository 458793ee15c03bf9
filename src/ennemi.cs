/*
 * Pushes the rigidbody toward negative x each physics step, scaled by force.
 */
using UnityEngine;

public class ennemi : MonoBehaviour
{
    public Rigidbody rb;
    public float force = 150f;

	void FixedUpdate()
	{

        rb.AddForce(-force * Time.deltaTime, 0, 0);

	}
}
