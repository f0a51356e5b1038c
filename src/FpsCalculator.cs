using UnityEngine;

public class FpsCalculator : MonoBehaviour
{
	// Update this to trigger how often the FPS indicator refreshes. 0.5 is a good value.
	public float updateInterval = 0.5F;
 
	private float accum   = 0; // FPS accumulated over the interval
	private int   frames  = 0; // Frames drawn over the interval
	private float timeleft;    // Left time for current interval
 
	void  Start()
	{
	    // Without a GUIText there is nowhere to show the value, so the component disables itself.
	    if( !guiText )
	    {
	        enabled = false;
	        return;
	    }
	    timeleft = updateInterval;
	}
 	
	void Update()
	{
		timeleft -= Time.deltaTime;
		// Dividing by deltaTime gives each frame's rate, scaled by timeScale; the average over the
		// interval is shown, e.g. 15 frames summing 900 give 60 FPS.
		accum += Time.timeScale/Time.deltaTime;
		++frames;
	 
		// Interval ended - update GUI text and start new interval
		if( timeleft <= 0.0 )
		{
		    // display two fractional digits (f2 format)
		    float fps = accum/frames;
		    string format = System.String.Format("{0:F2} FPS",fps);
		    guiText.text = format;
	     
		    // Below 10 is red, 10 to under 30 yellow, 30 and up green.
		    if(fps < 10)
		        guiText.material.color = Color.red;
		    else 
		    	if(fps < 30)
		        guiText.material.color = Color.yellow;
		    else
		        guiText.material.color = Color.green;
		    timeleft = updateInterval;
		    accum = 0.0F;
		    frames = 0;
		}
	}
}
