// Stand-in for the OpenIAB billing plug-in and its store: none is reached, so every purchase fails unless a test sets paid.
using System;
using UnityEngine;

public static class OpenIAB
{
	public static bool paid;

	public static event Action<string> purchaseSucceededEvent;

	public static void purchaseProduct(string sku)
	{
		if (paid)
			purchaseSucceededEvent(sku);
		else
			Debug.Log("purchase of " + sku + " failed: unpaid");
	}
}
