/*
 * Writes an opponent's name into the panel's Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_DetailInfo : MonoBehaviour {

	public Text nameText;

	public void SetInfo (Opponent opponent) {
		nameText.text = opponent.name;
	}
}
