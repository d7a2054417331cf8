namespace GameConstant {
	public class GameDatas {

		public static readonly GameDatas configs = new GameDatas ();

		// Gems paid for a search once no free search is left.
		public readonly int RefreshPVPCost = 10;
	}
}
