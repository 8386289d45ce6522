/*
 * Sums per-frame rates scaled by the time scale and, every updateInterval seconds, passes their
 * integer average to the GUI manager.
 */
using UnityEngine;

public class FpsCounter : MonoBehaviour
{
	public float updateInterval = 0.5f;
	
	private float accum;
	private int frames;
	private float timeleft;
	
	void Start()
	{
		
	}
	
	void Update()
	{
		timeleft -= Time.deltaTime;
		accum += Time.timeScale/Time.deltaTime;
		++frames;
		
		// timeleft starts at zero, so the first frame reports at once and then resets the window.
		if( timeleft <= 0.0 )
		{
			float fps = accum/frames;
			if(GuiManager.Instance != null)
				GuiManager.Instance.SetFPS((int)fps);
			
			timeleft = updateInterval;
			accum = 0.0f;
			frames = 0;
		}
	}
}
