/*
 * Each physics step, holding d pushes the body toward negative z and holding q pushes it toward
 * positive z.
 */
using UnityEngine;

public class movement : MonoBehaviour
{

    public Rigidbody rb;
    public float size = 40f;

	void FixedUpdate()
	{
		if (Input.GetKey("d"))
		{
			rb.AddForce(0, 0, -size * Time.deltaTime,ForceMode.VelocityChange);
        }
		if (Input.GetKey("q"))
		{
			rb.AddForce(0, 0, size * Time.deltaTime,ForceMode.VelocityChange);
		}
	}
}
