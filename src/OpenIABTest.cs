/*
 * Forwards purchases to OpenIAB. On success it rewards the pack whose index is the SKU's number
 * after coinpack, minus one, so coinpack3 gives index 2.
 */
using UnityEngine;

public class OpenIABTest : MonoBehaviour
{
	public static OpenIABTest instance;

	void Awake()
	{
		instance = this;
		OpenIAB.purchaseSucceededEvent += OnPurchaseSucceeded;
	}

	public void mPurchaseProduct(string sku)
	{
		OpenIAB.purchaseProduct(sku);
	}

	void OnPurchaseSucceeded(string sku)
	{
		IAPManager.instance.RewardProduct(int.Parse(sku.Split("coinpack")[1]) - 1);
	}
}
