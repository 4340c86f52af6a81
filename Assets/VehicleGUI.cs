/*
 * Draws a driving overlay on every GUI pass from the VehicleControl on the same object: a
 * half-transparent shift panel, a bar whose width in pixels is powerShift, and the truncated
 * integer speed with a unit label near the bottom-right corner.
 */
using UnityEngine;
public class VehicleGUI : MonoBehaviour 
{
	public Texture2D arrow;
	public Texture2D tachoMeter;
	public GUISkin TachometerSkin;
	private int gearst;
	public Texture2D shiftGUI;
	public Texture2D barShiftGUI;
	private float thisAngle = -150f;
	void OnGUI()
	{ var v = GetComponent<VehicleControl>();
		gearst = v.currentGear;
		// At 3000 RPM this gives 3000 / 20 - 175 = -25, which the clamp keeps; 7000 RPM gives 175,
		// which is held at 90.
		thisAngle = v.motorRPM / 20f - 175;
		thisAngle = Mathf.Clamp(thisAngle, -180, 90);
		 GUI.color = new Color(1f, 1f,1f , 0.5f);
		GUI.DrawTexture(new Rect(Screen.width - 350,Screen.height - 70,148,50), shiftGUI);
		 GUI.color = Color.white;
		GUI.DrawTexture(new Rect(Screen.width - 314,Screen.height - 49,v.powerShift,25), barShiftGUI);
 GUI.BeginGroup(new Rect(Screen.width - 260, Screen.height - 260 , 800,600));
		 GUI.skin.label.fontSize = 25;
		 GUI.color = new Color(0f,0f,0f , 0.5f);
		 GUI.Label(new Rect(100, 100, 100, 30), "000");
		 GUI.color = Color.yellow;
		 GUI.Label(new Rect(100, 100, 100, 30), ((int)v.speed).ToString());
		GUI.skin.label.fontSize = 15;
        GUI.Label(new Rect(100, 130, 100, 30), "KM/H");
		  GUI.EndGroup();
    }
}
