/*
 * Holds a health value that ApplyDamage lowers. At zero or below, any FlightOnDead is told the
 * killer, then Dead spawns Effect and destroys the object. Each HP or MaxHP write raises a change
 * notification.
 */
using UnityEngine;

public class DamageManager : NotifiableBehaviour {

	[SerializeField]
	int hp = 100;

	[SerializeField]
	int max_hp = 100;

	public AudioClip[] HitSound;

	public GameObject Effect;

	public int HP {
		get {
			return this.hp;
		}
		set{
			this.hp = value;
			Notifier.NotifyChanged ();
		}
	}

	public int MaxHP {
		get {
			return this.max_hp;
		}
		set {
			this.max_hp = value;
			Notifier.NotifyChanged ();
		}
	}

	public void Start(){
		MaxHP = max_hp;
		HP = MaxHP;
	}

	public void ApplyDamage(int damage, GameObject killer ){

		// Already dead: ignore further hits so the death steps run only once.
		if (HP <= 0) {
			return;
		}
		if (HitSound.Length > 0) {
			AudioSource.PlayClipAtPoint (HitSound [Random.Range(0, HitSound.Length)], transform.position);			
		}
		this.HP -= damage;
		if (this.HP <= 0) {
			if (gameObject.GetComponent<FlightOnDead> ()) {
				gameObject.GetComponent<FlightOnDead> ().OnDead (killer);
			}
			Dead ();
		}
	}

	void Dead(){
		if (Effect) {
			GameObject effect_obj = Instantiate (Effect, transform.position, transform.rotation);
			// Copies the dying object's velocity to the effect only when both have a Rigidbody.
			if (GetComponent<Rigidbody> () && effect_obj.GetComponent<Rigidbody> ()) {
				effect_obj.GetComponent<Rigidbody> ().velocity = GetComponent<Rigidbody> ().velocity;
			}
		}
		Destroy (gameObject);
	}

}
