// Stands in for the CN Controls input package: the on-screen stick and buttons by name.
using System.Collections.Generic;

namespace CnControls {

	public static class CnInputManager {

		public static Dictionary<string, float> Values = new ();

		public static float GetAxis (string name) {
			return Values.GetValueOrDefault (name);
		}

		public static bool GetButton (string name) {
			return GetAxis (name) != 0;
		}
	}
}
