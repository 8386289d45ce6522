/*
 * Shows and hides an in-game purchase panel and credits coins to a balance kept in PlayerPrefs
 * under the game type followed by "Money". Opening stops the player, fades the screen and, after a
 * short delay, shows the panel with the balance and pauses time; HideIAPPanel undoes each of
 * these. Purchases go out by index through OpenIABTest, and RewardProduct credits the matching
 * Product's money.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class IAPManager : MonoBehaviour
{
    public GameObject productPrefab;

    public Transform productParent;

    private enum E_State
    {
        IngameMenu,
        Controls
    }

    public static IAPManager instance;

    private E_State State;

    public List<Product> productList = new List<Product>();

    public GameObject IAPPanel;

    public GameObject IAPButton;

    public Text cashText;

    public E_GameType GameType;

    public int money;

    public bool IsOn;

    // Use this for initialization
    private void Awake()
    {
        instance = this;
    }

    void Start()
    {
        GameType = Game.Instance.GameType;
        this.IAPPanel.SetActive(false);
    }
    

    /// <summary>
    /// Ids 0 to 4 each send a different product identifier to the purchase call; any other id only
    /// logs.
    /// </summary>
    public void BuyProduct(int id)
    {
        Debug.Log("hackyhack: buy product with id: " + id);
        if (id == 0)
        {
            OpenIABTest.instance.mPurchaseProduct("com.ixtaza.games.spider.samurai.coinpack1");
        }
        else if (id == 1)
        {
            OpenIABTest.instance.mPurchaseProduct("com.ixtaza.games.spider.samurai.coinpack2");
        }
        else if (id == 2)
        {
            OpenIABTest.instance.mPurchaseProduct("com.ixtaza.games.spider.samurai.coinpack3");
        }
        else if (id == 3)
        {
            OpenIABTest.instance.mPurchaseProduct("com.ixtaza.games.spider.samurai.coinpack4");
        }
        else if (id == 4)
        {
            OpenIABTest.instance.mPurchaseProduct("com.ixtaza.games.spider.samurai.coinpack5");
        }
    }

    public void RewardProduct(int id)
    {
        for (int i = 0; i < productList.Count; i++)
        {
            if (id == productList[i].id)
            {
                // Reads the stored balance, adds the product's money, and writes the sum both back
                // to PlayerPrefs and into the money field; duplicate ids in the list credit once
                // per match.
                PlayerPrefs.SetInt(GameType + "Money", money = PlayerPrefs.GetInt(GameType + "Money") + productList[i].money);
                Player.Instance.AddExperience(productList[i].money, 1f);
            }

            // Runs on every iteration, so the label shows the money field even when nothing
            // matched; with an empty list it is not updated.
            this.cashText.text = money.ToString();
        }
    }

    public void RateReward()
    {
        // The flag key has no game-type prefix, so the 2000 grant is given once across all game
        // types.
        if (PlayerPrefs.GetInt("RateReward", 0) == 0)
        {
            PlayerPrefs.SetInt(GameType + "Money", money = PlayerPrefs.GetInt(GameType + "Money") + 2000);
            this.cashText.text = money.ToString();
            PlayerPrefs.SetInt("RateReward", 1);
        }
    }

    public void OpenIAPPanel()
    {
        GuiManager.GuiControls.Hide();

        if (IsOn)
        {
            return;
        }

        State = E_State.IngameMenu;
        IsOn = true;

        Game.Instance.GameState = E_GameState.IngameMenu;
        Player.Instance.StopMove(true);
        StartCoroutine(this._Show());
    }
    
    IEnumerator _Show()
    {
        GuiManager.Instance.FadeOut(0.2f, 0.7f);

        AudioListener.volume = 0.3f;

        yield return new WaitForSeconds(0.3f);

        IAPPanel.SetActive(true);

        NewConfig.instance.HideRatePanel();
        
        money = PlayerPrefs.GetInt(GameType + "Money");
        cashText.text = money.ToString();
        Debug.Log(GameType);
        Debug.Log(money);
        // Time is stopped only after the 0.3 s wait, since WaitForSeconds counts scaled time and
        // would not finish at a time scale of zero.
        Time.timeScale = 0f;
    }

    public void HideIAPPanel()
    {
        IAPPanel.SetActive(false);
        AudioListener.volume = 1f;
        GuiManager.GuiControls.Show();

        Player.Instance.StopMove(false);
        Time.timeScale = 1;
        Game.Instance.GameState = E_GameState.Game;
        GuiManager.Instance.FadeIn();
        IsOn = false;
    }

    public void IAPButtonShowHide()
    {
        if (IAPButton.activeSelf)
        {
            IAPButton.SetActive(false);
        }
        else
        {
            IAPButton.SetActive(true);
        }
    }
}
