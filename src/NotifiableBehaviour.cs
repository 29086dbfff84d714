/*
 * Gives behaviours a Notifier that raises Changed with a member name, by default the caller's.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class NotifiableBehaviour : MonoBehaviour {

	public readonly Notifier Notifier = new ();
}

public class Notifier {

	public event Action<string> Changed;

	public void NotifyChanged ([CallerMemberName] string property = null) {
		Changed?.Invoke (property);
	}
}
