/*
 * Registers itself in GuiManager's static field on Awake and switches its controls object on or
 * off.
 */
using UnityEngine;

public class GuiControls : MonoBehaviour
{
	public GameObject controls;

	void Awake()
	{
		GuiManager.GuiControls = this;
	}

	public void Hide()
	{
		controls.SetActive(false);
	}

	public void Show()
	{
		controls.SetActive(true);
	}
}
