/*
 * Holds the arena office and wallet that Singleton<GameState> shares process-wide.
 */
using Obscured;

public class GameState {

	public ArenaOffice ArenaOffice = new ArenaOffice ();
	public Wallet Wallet = new Wallet ();
}
