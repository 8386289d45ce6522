/*
 * Loads the scene once in the static constructor, so all tests share the same behaviours,
 * PlayerPrefs and static fields, and each test sets the cash it checks. They cover level loading,
 * the shop panel's pausing and hiding, paid coin purchases, the one-time rate reward, the button
 * toggle and the FPS average.
 */
using UnityEngine;
using Xunit;

public class Tests
{
	static readonly FpsCounter fps;

	static Tests()
	{
		fps = Scene.Load();
	}

	/// <summary>
	/// Read per test instance after the static constructor has run Load, so it holds the scene's
	/// manager.
	/// </summary>
	IAPManager iap = IAPManager.instance;

	[Fact]
	public void LevelIsLoadedOnStart()
	{
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void ShopShowsSavedCashPausesAndHides()
	{
		PlayerPrefs.SetInt("StoryMoney", 700);
		iap.OpenIAPPanel();
		PlayerPrefs.SetInt("StoryMoney", 900);
		iap.OpenIAPPanel();
		// Expects the cash shown on the first open to stay after a second open with 900 saved.
		Assert.Equal("700", iap.cashText.text);
		Assert.True(iap.IAPPanel.activeSelf);
		Assert.False(GuiManager.GuiControls.controls.activeSelf);
		Assert.False(NewConfig.instance.ratePanel.activeSelf);
		Assert.True(Player.Instance.stopped);
		Assert.Equal(0f, Time.timeScale);
		iap.HideIAPPanel();
		Assert.False(iap.IAPPanel.activeSelf);
		Assert.True(GuiManager.GuiControls.controls.activeSelf);
		Assert.False(Player.Instance.stopped);
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(1f, AudioListener.volume);
		Assert.Equal(E_GameState.Game, Game.Instance.GameState);
	}

	[Fact]
	public void OnlyPaidPurchaseOfKnownPackGivesCoinsOnce()
	{
		int money = 500;
		PlayerPrefs.SetInt("StoryMoney", money);
		float experience = Player.Instance.experience;
		// While unpaid, this purchase only logs a failure. Pack 2 is worth 3000, and id 9 is
		// outside the five-pack list.
		iap.BuyProduct(2);
		OpenIAB.paid = true;
		iap.BuyProduct(2);
		iap.BuyProduct(9);
		// OpenIAB.paid is static, so it is reset here to keep later tests unpaid.
		OpenIAB.paid = false;
		Assert.Equal(money + 3000, PlayerPrefs.GetInt("StoryMoney"));
		Assert.Equal((money + 3000).ToString(), iap.cashText.text);
		Assert.Equal(experience + 3000, Player.Instance.experience);
	}

	[Fact]
	public void RateRewardIsGivenOnce()
	{
		int money = 500;
		PlayerPrefs.SetInt("StoryMoney", money);
		iap.RateReward();
		// The second call must add nothing, leaving 500 + 2000.
		iap.RateReward();
		Assert.Equal(money + 2000, PlayerPrefs.GetInt("StoryMoney"));
	}

	[Fact]
	public void ShopButtonToggles()
	{
		iap.IAPButtonShowHide();
		Assert.False(iap.IAPButton.activeSelf);
		iap.IAPButtonShowHide();
		Assert.True(iap.IAPButton.activeSelf);
	}

	[Fact]
	public void FpsCounterAveragesOverInterval()
	{
		foreach (float deltaTime in new[] { 0.25f, 0.125f, 0.5f })
		{
			// Each Update reads Time.deltaTime, so setting it first feeds the counter these three
			// frame times.
			Time.deltaTime = deltaTime;
			fps.SendMessage("Update");
		}
		Assert.Equal("5", GuiManager.Instance.fpsText.text);
	}
}
