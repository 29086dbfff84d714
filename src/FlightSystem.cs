/*
 * Moves its object by a stick axis, with z left at 0, and exposes the sibling WeaponController.
 */
using UnityEngine;

public class FlightSystem : MonoBehaviour {

	public WeaponController WeaponControl {
		get {
			return GetComponent<WeaponController> ();
		}
	}

	public void AxisControl (Vector2 axis) {
		transform.position += new Vector3 (axis, 0);
	}
}
