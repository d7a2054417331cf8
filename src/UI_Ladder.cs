/*
 * SetInfo shows the arena office's current opponent in the detail panel; GoToReady hides this
 * screen and shows the ready screen.
 */
using UnityEngine;

public class UI_Ladder : MonoBehaviour {

	public UI_DetailInfo detailInfo;
	public GameObject readyScreen;

	public void SetInfo () {
		detailInfo.SetInfo (Singleton<GameState>.Instance.ArenaOffice.CurrentOpponent);
	}

	public void GoToReady () {
		gameObject.SetActive (false);
		readyScreen.SetActive (true);
	}
}
