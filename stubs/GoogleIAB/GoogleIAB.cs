// Stand-in for the Google Play billing plugin (static class GoogleIAB). It answers unpaid: every
// request is only recorded in the lists below, for a test to read, and nothing is ever reported
// back (no script listens to the plugin's events, so no purchase, inventory or consume result is
// ever delivered and nothing is granted).
using System.Collections.Generic;

public static class GoogleIAB
{
	public static readonly List<string> inits = new List<string>();

	public static readonly List<string[]> inventoryQueries = new List<string[]>();

	public static readonly List<string> consumed = new List<string>();

	public static readonly List<string> purchaseRequests = new List<string>();

	public static void init(string publicKey)
	{
		inits.Add(publicKey);
	}

	public static void queryInventory(string[] skus)
	{
		inventoryQueries.Add(skus);
	}

	public static void consumeProduct(string sku)
	{
		consumed.Add(sku);
	}

	public static void consumeProducts(string[] skus)
	{
		consumed.AddRange(skus);
	}

	public static void purchaseProduct(string sku)
	{
		purchaseRequests.Add(sku);
	}
}
