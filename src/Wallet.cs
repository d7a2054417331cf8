using System;

namespace Obscured {
	public class Wallet {

		public enum Currency { COINS, GEMS }

		public int coins;
		public int gems;

		// Pays cost when the balance covers it, then calls callback with the coins and gems spent.
		public void TryPurchaseItem (Currency currency, int cost, Action<int, int> callback, int itemId, int itemCount, bool confirm) {
			bool inGems = currency == Currency.GEMS;
			if ((inGems ? gems : coins) < cost) {
				return;
			}
			if (inGems) {
				gems -= cost;
			} else {
				coins -= cost;
			}
			callback (inGems ? 0 : cost, inGems ? cost : 0);
		}
	}
}
