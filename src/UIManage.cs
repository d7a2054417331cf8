/// <summary>
/// Scene singleton linking the ladder screens; HideLadderSearch deactivates the search panel.
/// </summary>
public class UIManage : SceneSingleton<UIManage> {

	public UI_Ladder ladderScript;
	public UI_Ladder_Search ladderSearch;

	public void HideLadderSearch () {
		ladderSearch.gameObject.SetActive (false);
	}
}
