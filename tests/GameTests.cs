/*
 * Checks the boss fight, contact damage and the ladder search flow, counting time in frames of 0.1
 * s. Time, MatchServer's pool and the singletons are static, so each test rebuilds its scene
 * through Program and overwrites the shared state.
 */
using UnityEngine;
using Xunit;
using GameConstant;

// One class, since the engine's frame, time and singletons are shared.
public class GameTests {

	[Fact]
	public void BossWakesExplodesOnThePlayerAndTakesItsDamage () {
		var boss = Program.BossScene (out var player);
		var other = Program.Entity<BattleEntity> (3);
		boss.WakeUp ();
		// WakeUp must leave the boss falling at y -20 and disarmed until it lands.
		Assert.Equal (-20, boss.rb.velocity.y);
		Assert.True (boss.IsDisarmed);
		boss.SendMessage ("OnCollisionEnter", new Collision ());
		Assert.Equal (0, boss.rb.velocity.y);
		// Twenty frames, 2 s, bring the boss to its idle clip, whose Loop mode sets its end to
		// infinity, so it keeps playing.
		Program.Frames (20);
		Assert.True (boss.AnimationTarget.IsPlaying ("idle"));

		// Touching the player arms the boss and starts its explosion; while armed, a contact costs
		// other one point, 3 to 2.
		boss.SendMessage ("OnTriggerEnter", player.GetComponent<Collider> ());
		Assert.True (boss.explodeParticle.isPlaying);
		Assert.False (boss.IsDisarmed);
		Program.Contact (boss, other);
		Assert.Equal (2, other.health);

		// Four more frames, 0.4 s, pass the 0.3 s explodeTime; the boss is then disarmed again,
		// and a contact is expected to cost neither side.
		Program.Frames (4);
		Assert.True (boss.IsDisarmed);
		Program.Contact (boss, other);
		Assert.Equal (2, other.health);
		Assert.Equal (3, boss.health);
		// After ten more frames the boss is expected to have lost one point, 3 to 2.
		Program.Frames (10);
		Assert.Equal (2, boss.health);
	}

	[Fact]
	public void AnEntityAtNoHealthIsDeactivatedAndHarmsNoMore () {
		var first = Program.Entity<BattleEntity> (1);
		var second = Program.Entity<BattleEntity> (1);
		Program.Contact (first, second);
		Assert.False (first.gameObject.activeSelf);
		Assert.Equal (1, second.health);
	}

	[Fact]
	public void AFreeSearchShowsTheOpponentOnceTheSlideAndReplyAreDone () {
		var search = Program.LadderScene (1, 0, "Red Fox");
		int shown = 0;
		search.SearchEnemySuccessListener += () => shown++;
		search.StartSearch ();
		// Two frames, 0.2 s, fall within the 0.5 s showPanelTime, so the searching view stays up.
		Program.Frames (2);
		Assert.True (search.searchingObj.activeSelf);
		Assert.Equal ("(searching)", Program.Shown (search));
		// Eight more reach 1 s; the delivered reply then shows the pool's one opponent.
		Program.Frames (8);
		MatchServer.DeliverReplies ();
		Assert.Equal ("Red Fox", Program.Shown (search));
		Assert.Equal (1, shown);
		// The single free search is spent, leaving freeSearches at 0, and re-search is expected to
		// stay disabled.
		Assert.False (search.researchButton.interactable);
	}

	[Fact]
	public void APaidSearchTakesItsGemsAndTooFewGemsAskNothing () {
		// RefreshPVPCost + 1 gems leave exactly 1, taken at the click before any reply.
		var search = Program.LadderScene (0, GameDatas.configs.RefreshPVPCost + 1, "Red Fox");
		search.StartSearch ();
		Assert.Equal (1, Singleton<GameState>.Instance.Wallet.gems);
		Program.Frames (10);
		MatchServer.DeliverReplies ();
		Assert.Equal ("Red Fox", Program.Shown (search));
		// 1 gem is below the cost, so the wallet and the shown opponent stay unchanged.
		search.StartSearch ();
		Assert.Equal (1, Singleton<GameState>.Instance.Wallet.gems);
		Assert.Equal ("Red Fox", Program.Shown (search));
	}

	[Fact]
	public void TheButtonsSelectCloseAndSearchAgain () {
		var search = Program.LadderScene (2, 0, "Red Fox", "Grey Wolf");
		var ui = SceneSingleton<UIManage>.Instance;
		search.StartSearch ();
		Program.Frames (10);
		MatchServer.DeliverReplies ();
		var first = Program.Shown (search);
		// Consecutive replies from a two-name pool differ, so the re-searched opponent is not the
		// first.
		search.OnRefreshClicked ();
		Assert.Equal ("(searching)", Program.Shown (search));
		MatchServer.DeliverReplies ();
		Assert.NotEqual (first, Program.Shown (search));
		Assert.Equal (Program.Shown (search), ui.ladderScript.detailInfo.nameText.text);

		search.OnSelectClicked ();
		Assert.False (search.gameObject.activeSelf);
		Assert.True (ui.ladderScript.readyScreen.activeSelf);
		Assert.False (ui.ladderScript.gameObject.activeSelf);

		search.gameObject.SetActive (true);
		search.HideCloseButton ();
		search.OnCloseClicked ();
		Assert.False (search.gameObject.activeSelf);
		Assert.True (search.closeButton.gameObject.activeSelf);
	}

	[Fact]
	public void AnEarlyReplyWaitsForTheSlideAndAFailedOneKeepsSearching () {
		var search = Program.LadderScene (2, 0, "Red Fox");
		int shown = 0;
		search.SearchEnemySuccessListener += () => shown++;
		search.StartSearch ();
		Program.Frames (1);
		// A reply delivered at 0.1 s, before the slide ends, is expected to appear only after more
		// frames.
		MatchServer.DeliverReplies ();
		Assert.Equal ("(searching)", Program.Shown (search));
		Program.Frames (10);
		Assert.Equal ("Red Fox", Program.Shown (search));
		Assert.Equal (1, shown);

		// An empty pool makes MatchServer reply null, so ArenaOffice reports failure, the view
		// keeps searching and the listener is not called again.
		MatchServer.pool.Clear ();
		search.StartSearch ();
		Program.Frames (10);
		MatchServer.DeliverReplies ();
		Assert.Equal ("(searching)", Program.Shown (search));
		Assert.Equal (1, shown);
	}
}
