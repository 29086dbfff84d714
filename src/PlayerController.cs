/*
 * Each frame passes CnInputManager's mouse axes to the object's FlightSystem and fires while Fire1
 * is held.
 */
using UnityEngine;


public class PlayerController : MonoBehaviour
{
	FlightSystem flight;

	public bool Active = true;

	void Awake() {
	}

	void Start ()
	{
		flight = GetComponent<FlightSystem> ();

	}

	// Update is called once per frame
	void Update ()
	{
		// No FlightSystem was found or control is turned off: ignore input.
		if (!flight || !Active)
			return;

		flight.AxisControl (  new Vector2 (
			CnControls.CnInputManager.GetAxis ("Mouse X"),
			CnControls.CnInputManager.GetAxis ("Mouse Y")
		) );

		if (CnControls.CnInputManager.GetButton ("Fire1")) {
			flight.WeaponControl.LaunchWeapon ();
		}
	}
}
