/*
 * Exposes the GUI singleton. SetFPS shows a rate as text, FadeOut records its alpha, and FadeIn
 * resets it to zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class GuiManager : MonoBehaviour
{
	public static GuiManager Instance;

	public static GuiControls GuiControls;

	public Text fpsText;

	public float fade;

	void Awake()
	{
		Instance = this;
	}

	public void SetFPS(int fps)
	{
		fpsText.text = fps.ToString();
	}

	public void FadeOut(float time, float alpha)
	{
		fade = alpha;
	}

	public void FadeIn()
	{
		fade = 0f;
	}
}
