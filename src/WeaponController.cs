/*
 * Applies a fixed Damage to Target, naming this object as the attacker.
 */
using UnityEngine;

public class WeaponController : MonoBehaviour {

	public int Damage = 100;

	public DamageManager Target;

	public void LaunchWeapon () {
		if (Target) {
			Target.ApplyDamage (Damage, gameObject);
		}
	}
}
