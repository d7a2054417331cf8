// The start: does Unity's part for the scripts in src/. It builds each scene in code, drives frames,
// sends contacts and clicks, and prints what the game shows.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Program {

	public static void Main () {
		var boss = BossScene (out var player);
		boss.WakeUp ();
		Console.WriteLine ("boss woken: velocity y " + boss.rb.velocity.y + ", disarmed " + boss.IsDisarmed);
		// SendMessage hands the landing to every component on the boss's GameObject that has an
		// OnCollisionEnter.
		boss.SendMessage ("OnCollisionEnter", new Collision ());
		Console.WriteLine ("boss landed: velocity y " + boss.rb.velocity.y);
		Contact (boss, player);
		MonoBehaviour.Frame (0.1f);
		Contact (boss, player);
		// Frames run until the explode clip stops, once Time.time passes its start plus the 1 s
		// length set in BossScene.
		while (boss.AnimationTarget.IsPlaying (boss.explodeAnimation)) {
			MonoBehaviour.Frame (0.1f);
		}
		MonoBehaviour.Frame (0.1f);
		Console.WriteLine ("player health " + player.health + ", boss health " + boss.health + ", boss disarmed " + boss.IsDisarmed);

		// Two free searches and 15 gems. The search and re-search spend the free ones, the paid
		// search leaves 15 - RefreshPVPCost = 5, and the last, with 5 below the cost, is expected
		// to charge nothing.
		var search = LadderScene (2, 15, "Red Fox", "Grey Wolf");
		Step (search, "search", search.StartSearch);
		Step (search, "re-search", search.OnRefreshClicked);
		Step (search, "paid search", search.StartSearch);
		Step (search, "search without enough gems", search.StartSearch);
		search.OnSelectClicked ();
		Console.WriteLine ("ready screen shown " + SceneSingleton<UIManage>.Instance.ladderScript.readyScreen.activeSelf + ", search panel hidden " + !search.gameObject.activeSelf);
	}

	/// <summary>
	/// Each component gets its own GameObject, and AddComponent runs Awake, so scene singletons
	/// register here.
	/// </summary>
	public static T Make<T> () where T : Component, new() {
		return new GameObject ().AddComponent<T> ();
	}

	public static T Entity<T> (int health) where T : BattleEntity, new() {
		var entity = Make<T> ();
		entity.health = health;
		// Contact passes this Collider, and OnTriggerEnter finds the entity through it.
		entity.gameObject.AddComponent<Collider> ();
		return entity;
	}

	public static BossSquirrel BossScene (out PlayerCharacter player) {
		// The controller is made before anything else, since IngameController.Instance throws
		// until one has woken; its speed rate is 2, not the default 1.
		Make<IngameController> ().speedRate = 2;
		var boss = Entity<BossSquirrel> (3);
		boss.rb = boss.gameObject.AddComponent<Rigidbody> ();
		boss.AnimationTarget = boss.gameObject.AddComponent<Animation> ();
		// Animation.Play looks clip lengths up by name, so each clip played needs an entry here.
		boss.AnimationTarget.clipLengths ["idle"] = 1;
		boss.AnimationTarget.clipLengths ["explode"] = 1;
		boss.idleAnimation = "idle";
		boss.explodeAnimation = "explode";
		boss.explodeParticle = boss.gameObject.AddComponent<ParticleSystem> ();
		boss.explodeTime = 0.3f;
		player = Entity<PlayerCharacter> (3);
		return boss;
	}

	// Each entity is told of the other's collider, as two triggers touching are.
	public static void Contact (BattleEntity a, BattleEntity b) {
		a.SendMessage ("OnTriggerEnter", b.GetComponent<Collider> ());
		b.SendMessage ("OnTriggerEnter", a.GetComponent<Collider> ());
	}

	public static void Frames (int count) {
		for (int i = 0; i < count; i++) {
			MonoBehaviour.Frame (0.1f);
		}
	}

	static UI_DetailInfo DetailInfo (GameObject view) {
		var info = view.AddComponent<UI_DetailInfo> ();
		info.nameText = view.AddComponent<Text> ();
		return info;
	}

	public static UI_Ladder_Search LadderScene (int freeSearches, int gems, params string[] opponents) {
		// The pool is static and shared by every scene, so it is emptied before this scene's
		// opponents are added.
		MatchServer.pool.Clear ();
		foreach (var name in opponents) {
			MatchServer.pool.Add (new Opponent { name = name });
		}
		// GameState is one Singleton per process, so these values overwrite what an earlier scene
		// left.
		Singleton<GameState>.Instance.ArenaOffice.freeSearches = freeSearches;
		Singleton<GameState>.Instance.Wallet.gems = gems;
		var search = Make<UI_Ladder_Search> ();
		search.matchPanel = search.gameObject.AddComponent<RectTransform> ();
		search.showPanelTime = 0.5f;
		search.startVector = new Vector2 (0, 600);
		search.searchingObj = new GameObject ();
		search.opponentObj = new GameObject ();
		// opponentObj carries both the UI_DetailInfo and the Text that Shown reads.
		DetailInfo (search.opponentObj);
		search.closeButton = Make<Button> ();
		search.researchButton = Make<Button> ();
		// The newest UIManage's Awake replaces SceneSingleton's instance, so Instance returns this
		// scene's screens.
		var ui = Make<UIManage> ();
		ui.ladderSearch = search;
		ui.ladderScript = Make<UI_Ladder> ();
		ui.ladderScript.detailInfo = DetailInfo (new GameObject ());
		ui.ladderScript.readyScreen = new GameObject ();
		// The ready screen starts hidden, so GoToReady's switch shows.
		ui.ladderScript.readyScreen.SetActive (false);
		return search;
	}

	public static string Shown (UI_Ladder_Search search) {
		return search.opponentObj.activeSelf ? search.opponentObj.GetComponent<Text> ().text : "(searching)";
	}

	static void Step (UI_Ladder_Search search, string click, Action clicked) {
		clicked ();
		// Ten frames of 0.1 s make 1 s, past the 0.5 s showPanelTime, before replies are
		// delivered.
		Frames (10);
		MatchServer.DeliverReplies ();
		Console.WriteLine (click + ": opponent " + Shown (search) + ", gems " + Singleton<GameState>.Instance.Wallet.gems + ", re-search allowed " + search.researchButton.interactable);
	}
}
