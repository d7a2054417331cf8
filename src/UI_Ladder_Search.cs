/*
 * Drives the ladder opponent-search panel: a search, free or paid in gems, sends a match request
 * and starts a coroutine that slides the panel to the origin. The showing and searching flags let
 * whichever finishes second, the slide or the match callback, reveal the opponent. Revealing fills
 * the detail view with the current opponent, sets the refresh button from arena state, and raises
 * the success event.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Obscured;
using GameConstant;

public class UI_Ladder_Search : MonoBehaviour {

	public RectTransform matchPanel;
	public float showPanelTime;
	public GameObject searchingObj;
	public GameObject opponentObj;
	public Vector2 startVector;
	public Button closeButton;
	public Button researchButton;

	public delegate void SearchEnemySuccessEvent();
	public event SearchEnemySuccessEvent SearchEnemySuccessListener;

	bool showing;
	bool searching;

	protected IEnumerator ShowPanel () {
		showing = true;
		searchingObj.SetActive (true);
		opponentObj.SetActive (false);
		matchPanel.anchoredPosition = startVector;
		var position = startVector;
		// Speed covers the start height in showPanelTime seconds, e.g. y 600 over 0.5 gives 1200
		// units per second; unscaled time keeps the slide moving when time scale is zero.
		var speed = position.y / showPanelTime;
		while(position.y > 0) {
			position.y -= speed * Time.unscaledDeltaTime;
			matchPanel.anchoredPosition = position;
			yield return null;
		}
		// The last step usually overshoots below zero, so the position is snapped back.
		matchPanel.anchoredPosition = Vector2.zero;
		yield return null;
		if (!searching) {
			ShowOpponent ();
		}
		showing = false;
	}

	public void StartSearch () {
		if (Singleton<GameState>.Instance.ArenaOffice.CanFreeRefresh) {
			Search ();
		} else {
			// When no free refresh is left, Search runs only from the purchase callback.
			Singleton<GameState>.Instance.Wallet.TryPurchaseItem (Wallet.Currency.GEMS, GameDatas.configs.RefreshPVPCost, (int coinCost, int gemCost) => Search (), 0, 0, false);
		}
	}

	public void Search () {
		searching = true;
		Singleton<GameState>.Instance.ArenaOffice.RequestMatchOpponent (SearchCallback);
		StartCoroutine (ShowPanel ());
	}

	public void SearchCallback (bool success) {
		// A failed request leaves searching true, so the searching view stays up.
		if (!success) {
			return;
		}
		searching = false;
		if (!showing) {
			ShowOpponent ();
		}
		SceneSingleton<UIManage>.Instance.ladderScript.SetInfo ();
	}

	public void ShowOpponentImmediatly () {
		matchPanel.anchoredPosition = Vector2.zero;
		ShowOpponent ();
	}

	public void ShowOpponent () {
		searchingObj.SetActive (false);
		opponentObj.SetActive (true);
		var arenaOffice = Singleton<GameState>.Instance.ArenaOffice;
		researchButton.interactable = arenaOffice.CanRefresh;

		opponentObj.GetComponent<UI_DetailInfo> ().SetInfo (arenaOffice.CurrentOpponent);
		if (null != SearchEnemySuccessListener) {
			SearchEnemySuccessListener ();
		}
	}

	public void OnSelectClicked () {
		SceneSingleton<UIManage>.Instance.HideLadderSearch ();
		SceneSingleton<UIManage>.Instance.ladderScript.GoToReady ();
		SceneSingleton<MonsuAnalytics>.Instance.CommonEvent ("pvp_challenge", false);
	}
	public void OnRefreshClicked () {
		// No slide runs here and showing stays false, so the callback reveals the opponent
		// directly.
		Singleton<GameState>.Instance.ArenaOffice.RequestMatchOpponent (SearchCallback);
		searchingObj.SetActive (true);
		opponentObj.SetActive (false);
		SceneSingleton<MonsuAnalytics>.Instance.CommonEvent ("pvp_refresh", false);
	}
	public void OnCloseClicked () {
		SceneSingleton<UIManage>.Instance.HideLadderSearch ();
		closeButton.gameObject.SetActive (true);
	}
	public void HideCloseButton () {
		closeButton.gameObject.SetActive (false);
	}
}
