/*
 * Orbits the object around rotationCenter's position on world up at speed degrees per second. The
 * static rotating flag is shared by every instance.
 */
using UnityEngine;

public class CFX_Demo_RotateCamera : MonoBehaviour
{
	private void Update()
	{
		if (CFX_Demo_RotateCamera.rotating)
		{
			base.transform.RotateAround(this.rotationCenter.position, Vector3.up, this.speed * Time.deltaTime);
		}
	}

	public Transform rotationCenter;

	public float speed = 30f;

	public static bool rotating = true;
}
