// Stand-in for the game's match server, which is not rebuilt: it holds each request until the host
// delivers the replies, and answers with the next opponent of the pool, in turn, or with null (failure)
// while the pool is empty.
using System;
using System.Collections.Generic;

public static class MatchServer {

	public static readonly List<Opponent> pool = new List<Opponent> ();
	static readonly List<Action<Opponent>> requests = new List<Action<Opponent>> ();
	static int next;

	public static void Request (Action<Opponent> reply) {
		requests.Add (reply);
	}

	public static void DeliverReplies () {
		var waiting = requests.ToArray ();
		requests.Clear ();
		foreach (var reply in waiting) {
			reply (pool.Count == 0 ? null : pool [next++ % pool.Count]);
		}
	}
}
