// Stands in for the ad service: no ad network is reached here, so every video fails.
using System;

public class AdManager {

	public enum ShowResult { Finished, Failed }

	public static readonly AdManager Instance = new ();

	public void ShowRewardedVideo (Action<ShowResult> callback) {
		callback (ShowResult.Failed);
	}
}
