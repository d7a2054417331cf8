using System;

public class ArenaOffice {

	public int freeSearches;
	public Opponent CurrentOpponent;

	public bool CanFreeRefresh {
		get { return freeSearches > 0; }
	}

	// The re-search button charges nothing, so it needs a free search.
	public bool CanRefresh {
		get { return CanFreeRefresh; }
	}

	public void RequestMatchOpponent (Action<bool> callback) {
		if (CanFreeRefresh) {
			freeSearches--;
		}
		MatchServer.Request (opponent => {
			if (opponent != null) {
				CurrentOpponent = opponent;
			}
			callback (opponent != null);
		});
	}
}
