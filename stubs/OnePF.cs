// Stand-in for the OpenIAB billing plug-in: the store answers unpaid unless a test sets paid.
namespace OnePF {
	public class OpenIAB_Android { public const string STORE_GOOGLE = "google"; }

	public class Options { public Dictionary<string, string> storeKeys = new(); }

	public class Purchase { public string Sku; }

	public static class OpenIABEventManager { public static Action<Purchase> purchaseSucceededEvent; }

	public static class OpenIAB {
		public static bool paid;
		public static void mapSku(string sku, string store, string storeSku) { }
		public static void init(Options options) { }
		public static void purchaseProduct(string sku, string payload) {
			if (paid) OpenIABEventManager.purchaseSucceededEvent?.Invoke(new Purchase { Sku = sku });
		}
	}
}
