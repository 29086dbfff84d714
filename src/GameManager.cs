/*
 * Keeps the score, kill count and kill goal, notifying on each change, and runs the win, lose,
 * level and ad flow. The goal is read from PlayerPrefs and grows by three with each NextLevel.
 */
using UnityEngine;
using UnityEngine.Events;

public class GameManager : NotifiableBehaviour {

	int score;

	int killed;

	int goal;

	public UnityEvent onWin;

	public UnityEvent onLose;

	public int Score {
		get {
			return this.score;
		}
		set {
			score = value;
			Notifier.NotifyChanged ();
		}
	}

	public int Killed {
		get {
			return this.killed;
		}
		set {
			killed = value;
			Notifier.NotifyChanged ();
		}
	}

	public int Goal {
		get {
			return this.goal;
		}
		set {
			goal = value;
			Notifier.NotifyChanged ();
		}
	}

	void Start () {
		Score = 0;
		Killed = 0;
		Goal = PlayerPrefs.GetInt ("Goal", 5);
	}

	public void AddScore( int score ){
		Score += score;
		Killed ++;
		Notifier.NotifyChanged ("Killed");
		// A win needs one kill past the goal: with Goal 5, the sixth kill calls Win.
		if( Killed > Goal ){
			Win ();
		}
	}

	void Win(){
		int last_level = PlayerPrefs.GetInt ("LastLevel", 1);
		// Integer division gives the level, so Goal 8 stores level 2; the saved value is only ever
		// raised.
		if (last_level < Goal / 3) {
			PlayerPrefs.SetInt ("LastLevel", Goal / 3);
		}
		onWin.Invoke ();
	}

	public void NextLevel(){
		PlayerPrefs.SetInt ("Goal", Goal + 3);
		Application.LoadLevel (Application.loadedLevel);
	}

	public void Restart() {
		ShowAds ();
		Application.LoadLevel (Application.loadedLevel);
	}

	public void GameOver() {
		onLose.Invoke ();
	}

	public void Pause() {
		ShowAds ();
	}

	public void Menu() {
		Application.LoadLevel (0);
	}

	public bool ShowAds() {
		bool finished = false;
		AdManager.Instance.ShowRewardedVideo (result => { if( result == AdManager.ShowResult.Finished ) finished = true; } );
		return finished;
	}
}
