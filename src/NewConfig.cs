/*
 * Publishes its instance on Awake and lets callers hide the rate panel.
 */
using UnityEngine;

public class NewConfig : MonoBehaviour
{
	public static NewConfig instance;

	public GameObject ratePanel;

	void Awake()
	{
		instance = this;
	}

	public void HideRatePanel()
	{
		ratePanel.SetActive(false);
	}
}
