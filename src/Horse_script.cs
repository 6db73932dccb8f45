/*
 * Only holds a running flag and a speed, and defines no methods.
 */
using UnityEngine;

public class Horse_script : MonoBehaviour {
	public bool start_running;
	public float speed;
}
