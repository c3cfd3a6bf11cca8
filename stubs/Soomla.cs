// Stand-in for the Soomla in-app store (billing), not rebuilt here: nothing is bought, so every balance starts at zero.
namespace Soomla.Store
{
	public class LifetimeVG { public string ItemId; }

	public static class StoreInventory
	{
		static Dictionary<string, int> balances = new();
		public static int GetItemBalance(string itemId) => balances.GetValueOrDefault(itemId);
		// Only a test's own call gives an item.
		public static void GiveItem(string itemId, int amount) => balances[itemId] = GetItemBalance(itemId) + amount;
		public static void TakeItem(string itemId, int amount) => GiveItem(itemId, -amount);
	}
}
