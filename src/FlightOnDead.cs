/*
 * Adds this object's Score to the game when the killer has a PlayerController.
 */
using UnityEngine;

public class FlightOnDead : MonoBehaviour {

	public int Score = 10;

	public GameManager Game;

	public void OnDead (GameObject killer) {
		if (killer && killer.GetComponent<PlayerController> ()) {
			Game.AddScore (Score);
		}
	}
}
