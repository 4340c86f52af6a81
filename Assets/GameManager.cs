/*
 * Runs one level's countdown, end-of-level screens and saved progress. Each frame, Update turns
 * timeLeft into min and sec, counts it down while runTimer is set, and calls OutOfTime at zero.
 * When carParked becomes true while setTimer is still false, Update stops the car and the timer,
 * swaps the driving buttons for menu buttons, and writes unlock and star keys to PlayerPrefs for
 * the loaded scene. OutOfTime, Crashed, NextLevel and Final switch the flags and UI objects for
 * the other outcomes. OnGUI draws the time through FormatTime, and Awake must find the tagged car
 * and steering objects before Start or Update run.
 */
using UnityEngine;
using System;

[Serializable]
public class GameManager : MonoBehaviour
{
	
	private bool restartLevel;
	private bool nextLevel;	
	/// <summary>
	/// Once true, Update skips the parking branch and only cycles timer from 0 up to timerDelay and
	/// back to 0.
	/// </summary>
	private bool setTimer;
	private float timer = 0.0F;
	public float timerDelay = 3.0F;	
	/// <summary>
	/// Cleared by parking, OutOfTime, Crashed and NextLevel, so the countdown stops at its current
	/// value.
	/// </summary>
	private bool runTimer = true;	
	/// <summary>
	/// Seconds remaining, with the starting value set in the Inspector; the same value decides the
	/// star rating when the car parks.
	/// </summary>
	public float timeLeft = 0.0F;
	private int min;
	private int sec;
	public GUISkin skin;
	private bool outOfTime;
	private bool crashed;	
	/// <summary>
	/// Hidden from the Inspector; while it is true and setTimer is false, Update runs the
	/// level-complete branch, and OnGUI picks the cpark style.
	/// </summary>
	[HideInInspector]
	public bool carParked;
	public bool IsLastLevel = false;
	
	private Car carScript;
	private oyundur geri;
	private Direksiyon steerScript;
	
	/// <summary>
	/// These scene objects are shown, hidden or destroyed by the end-state methods, which call them
	/// without null checks, so each must be assigned in the Inspector.
	/// </summary>
	public GameObject levelbackimage;
	public GameObject crashedimage;
	public GameObject outoftimeimage;
	public GameObject Star1;
	public GameObject Star2;
	public GameObject Star3;
	public GameObject home;
	public GameObject ileri;
	public GameObject tekrar;
	public GameObject GasButton;
	public GameObject fren;
	public GameObject CameraButton;
	public GameObject play;
	public GameObject paause;
	public GameObject liste;
	public GameObject sonn;
	public GameObject VoteButton;
	
	
	
	
	
	
	
	/// <summary>
	/// Finds the car by the car tag and the steering component by the cam1 tag; if no object
	/// carries a tag, the lookup returns null and the GetComponent call throws.
	/// </summary>
	public void Awake()
	{
		carScript = GameObject.FindGameObjectWithTag("car").GetComponent<Car>();
		steerScript = GameObject.FindGameObjectWithTag("cam1").GetComponent<Direksiyon>();
	}
	/// <summary>
	/// Awake has already run at this point, so carScript is set before the car's own Start is
	/// called from here.
	/// </summary>
	public void Start()
	{
		carScript.Start();
	}
	public void Update()
	{
		// Worked example: a timeLeft of 95.4 gives min 1 and sec 35, because the remainder 35.4 is
		// truncated; FormatTime later shows this as 01:35.
		min = (int)(timeLeft / 60);
		sec = (int)(timeLeft % 60);
		
		if(runTimer)
		{
			// Multiplying by Time.deltaTime keeps the countdown independent of frame rate. A frame
			// that overshoots leaves timeLeft slightly negative; the next frame clamps it to 0 and
			// calls OutOfTime, which clears runTimer so the call happens once.
			if(timeLeft > 0)
			{
				timeLeft -= (1 * Time.deltaTime);
			}
			else
			{
				timeLeft = 0;
				OutOfTime();
			}
		}
		
		// After an end state sets setTimer, only this delay counter runs and the parking branch
		// below is skipped.
		if(setTimer)
		{
			if(timer < timerDelay)
			{
				timer += (1 * Time.deltaTime);
			}
			else
			{
				timer = 0;
			}
		}
		else
		{
			// setTimer is still false inside this branch, so the branch repeats every frame for as
			// long as carParked stays true.
			if(carParked == true)
			{
				carScript.arabadur ();
				setTimer = false;
			    runTimer = false;
				// Destroying the steering component found in Awake stops it from processing input
				// for the rest of the scene.
				Destroy(steerScript);
			    GasButton.SetActive(false);
				fren.SetActive(false);
				paause.SetActive(false);
				CameraButton.SetActive(false);
				home.SetActive(true);
				ileri.SetActive(true);
				liste.SetActive(true);
			    
				// Each level branch unlocks the next level's key and awards one star tier from the
				// time left. Levels 1 to 4 give three stars for 80 up to but not including 120
				// seconds, two stars for 40 to under 80, and one star for 0 to under 40. For
				// example, 95 seconds left on Level 1 shows Star3 and sets level1acik3, while 120
				// or more matches no tier.
				if(Application.loadedLevelName == "Level 1")
				{
				    PlayerPrefs.SetInt("Level 2", 1);//ana menüdeki oynanacak level sayısı için
					if(timeLeft < 120 && !(timeLeft < 80) )
					{
					    Star3.SetActive(true);	
						PlayerPrefs.SetInt("level1acik3", 1);
					}
					else if(timeLeft < 80 && !(timeLeft < 40))
					{
						Star2.SetActive(true);
						PlayerPrefs.SetInt("level1acik2", 1);
					}
					else if( timeLeft < 40 && !(timeLeft < 0))
					{
						Star1.SetActive(true);
						PlayerPrefs.SetInt("level1acik1", 1);
					}
					
				}
				else if(Application.loadedLevelName == "Level 2")
				{
				    PlayerPrefs.SetInt("Level 3", 1);
					if(timeLeft < 120  && !(timeLeft < 80))
					{
					    Star3.SetActive(true);	
						PlayerPrefs.SetInt("level2acik3", 1);
					}
					else if( timeLeft < 80  &&  !(timeLeft < 40))
					{
						Star2.SetActive(true);
						PlayerPrefs.SetInt("level2acik2", 1);
					}
					else if( timeLeft < 40  &&  !(timeLeft < 0))
					{
						Star1.SetActive(true);
						PlayerPrefs.SetInt("level2acik1", 1);
					}
					
				}
				else if(Application.loadedLevelName == "Level 3")
				{
				    PlayerPrefs.SetInt("Level 4", 1);
					if(timeLeft < 120 && !(timeLeft < 80))
					{
					    Star3.SetActive(true);	
						PlayerPrefs.SetInt("level3acik3", 1);
					}
					else if(timeLeft < 80 && !(timeLeft < 40))
					{
						Star2.SetActive(true);
						PlayerPrefs.SetInt("level3acik2", 1);
					}
					else if( timeLeft < 40 && !(timeLeft < 0))
					{
						Star1.SetActive(true);
						PlayerPrefs.SetInt("level3acik1", 1);
					}
					
				}
				else if(Application.loadedLevelName == "Level 4")
				{
				    PlayerPrefs.SetInt("Level 5", 1);
					if(timeLeft < 120 && !(timeLeft < 80))
					{
					    Star3.SetActive(true);	
						PlayerPrefs.SetInt("level4acik3", 1);
					}
					else if(timeLeft < 80 && !(timeLeft < 40))
					{
						Star2.SetActive(true);
						PlayerPrefs.SetInt("level4acik2", 1);
					}
					else if( timeLeft < 40 && !(timeLeft < 0))
					{
						Star1.SetActive(true);
						PlayerPrefs.SetInt("level4acik1", 1);
					}
					
				}
				else if(Application.loadedLevelName == "Level 5")
				{
				    PlayerPrefs.SetInt("Level 6", 1);
					// From Level 5 onward the three-star range widens to under 140 seconds, so 130
					// seconds left still earns three stars.
					if(timeLeft < 140 && !(timeLeft < 80))
					{
					    Star3.SetActive(true);	
						PlayerPrefs.SetInt("level5acik3", 1);
					}
					else if(timeLeft < 80 && !(timeLeft < 40))
					{
						Star2.SetActive(true);
						PlayerPrefs.SetInt("level5acik2", 1);
					}
					else if( timeLeft < 40 && !(timeLeft < 0))
					{
						Star1.SetActive(true);
						PlayerPrefs.SetInt("level5acik1", 1);
					}
					
				}
				else if(Application.loadedLevelName == "Level 6")
				{
				    PlayerPrefs.SetInt("Level 7", 1);
					if(timeLeft < 140 && !(timeLeft < 80))
					{
					    Star3.SetActive(true);	
						PlayerPrefs.SetInt("level6acik3", 1);
					}
					else if(timeLeft < 80 && !(timeLeft < 40))
					{
						Star2.SetActive(true);
						PlayerPrefs.SetInt("level6acik2", 1);
					}
					else if( timeLeft < 40 && !(timeLeft < 0))
					{
						Star1.SetActive(true);
						PlayerPrefs.SetInt("level6acik1", 1);
					}
					
				}
				else if(Application.loadedLevelName == "Level 7")
				{
				    PlayerPrefs.SetInt("Level 8", 1);
					if(timeLeft < 140 && !(timeLeft < 80))
					{
					    Star3.SetActive(true);	
						PlayerPrefs.SetInt("level7acik3", 1);
					}
					else if(timeLeft < 80 && !(timeLeft < 40))
					{
						Star2.SetActive(true);
						PlayerPrefs.SetInt("level7acik2", 1);
					}
					else if( timeLeft < 40 && !(timeLeft < 0))
					{
						Star1.SetActive(true);
						PlayerPrefs.SetInt("level7acik1", 1);
					}
					
				}
				else if(Application.loadedLevelName == "Level 8")
				{
				    PlayerPrefs.SetInt("Level 9", 1);
					if(timeLeft < 140 && !(timeLeft < 80))
					{
					    Star3.SetActive(true);	
						PlayerPrefs.SetInt("level8acik3", 1);
					}
					else if(timeLeft < 80 && !(timeLeft < 40))
					{
						Star2.SetActive(true);
						PlayerPrefs.SetInt("level8acik2", 1);
					}
					else if( timeLeft < 40 && !(timeLeft < 0))
					{
						Star1.SetActive(true);
						PlayerPrefs.SetInt("level8acik1", 1);
					}
					
				}
				else if(Application.loadedLevelName == "Level 9")
				{
				    PlayerPrefs.SetInt("Level 10", 1);
					if(timeLeft < 140 && !(timeLeft < 80))
					{
					    Star3.SetActive(true);	
						PlayerPrefs.SetInt("level9acik3", 1);
					}
					else if(timeLeft < 80 && !(timeLeft < 40))
					{
						Star2.SetActive(true);
						PlayerPrefs.SetInt("level9acik2", 1);
					}
					else if( timeLeft < 40 && !(timeLeft < 0))
					{
						Star1.SetActive(true);
						PlayerPrefs.SetInt("level9acik1", 1);
					}
					
				}
				else if(Application.loadedLevelName == "Level 10")
				{
				    PlayerPrefs.SetInt("Level 11", 1);
					if(timeLeft < 140 && !(timeLeft < 80))
					{
					    Star3.SetActive(true);	
						PlayerPrefs.SetInt("level10acik3", 1);
					}
					else if(timeLeft < 80 && !(timeLeft < 40))
					{
						Star2.SetActive(true);
						PlayerPrefs.SetInt("level10acik2", 1);
					}
					else if( timeLeft < 40 && !(timeLeft < 0))
					{
						Star1.SetActive(true);
						PlayerPrefs.SetInt("level10acik1", 1);
					}
					
				}
				else if(Application.loadedLevelName == "Level 11")
				{
				    PlayerPrefs.SetInt("Level 12", 1);
					if(timeLeft < 140 && !(timeLeft < 80))
					{
					    Star3.SetActive(true);	
						PlayerPrefs.SetInt("level11acik3", 1);
					}
					else if(timeLeft < 80 && !(timeLeft < 40))
					{
						Star2.SetActive(true);
						PlayerPrefs.SetInt("level11acik2", 1);
					}
					else if( timeLeft < 40 && !(timeLeft < 0))
					{
						Star1.SetActive(true);
						PlayerPrefs.SetInt("level11acik1", 1);
					}
					
				}
				else if(Application.loadedLevelName == "Level 12")
				{
				    PlayerPrefs.SetInt("Level 13", 1);
					if(timeLeft < 140 && !(timeLeft < 80))
					{
					    Star3.SetActive(true);	
						PlayerPrefs.SetInt("level12acik3", 1);
					}
					else if(timeLeft < 80 && !(timeLeft < 40))
					{
						Star2.SetActive(true);
						PlayerPrefs.SetInt("level12acik2", 1);
					}
					else if( timeLeft < 40 && !(timeLeft < 0))
					{
						Star1.SetActive(true);
						PlayerPrefs.SetInt("level12acik1", 1);
					}
					
				}
				else if(Application.loadedLevelName == "Level 13")
				{
				    PlayerPrefs.SetInt("Level 14", 1);
					if(timeLeft < 140 && !(timeLeft < 80))
					{
					    Star3.SetActive(true);	
						PlayerPrefs.SetInt("level13acik3", 1);
					}
					else if(timeLeft < 80 && !(timeLeft < 40))
					{
						Star2.SetActive(true);
						PlayerPrefs.SetInt("level13acik2", 1);
					}
					else if( timeLeft < 40 && !(timeLeft < 0))
					{
						Star1.SetActive(true);
						PlayerPrefs.SetInt("level13acik1", 1);
					}
					
				}
				else if(Application.loadedLevelName == "Level 14")
				{
				    PlayerPrefs.SetInt("Level 15", 1);
					if(timeLeft < 140 && !(timeLeft < 80))
					{
					    Star3.SetActive(true);	
						PlayerPrefs.SetInt("level14acik3", 1);
					}
					else if(timeLeft < 80 && !(timeLeft < 40))
					{
						Star2.SetActive(true);
						PlayerPrefs.SetInt("level14acik2", 1);
					}
					else if( timeLeft < 40 && !(timeLeft < 0))
					{
						Star1.SetActive(true);
						PlayerPrefs.SetInt("level14acik1", 1);
					}
					
				}
				else if(Application.loadedLevelName == "Level 15")
				{
				    PlayerPrefs.SetInt("Level 16", 1);
					if(timeLeft < 140 && !(timeLeft < 80))
					{
					    Star3.SetActive(true);	
						PlayerPrefs.SetInt("level15acik3", 1);
					}
					else if(timeLeft < 80 && !(timeLeft < 40))
					{
						Star2.SetActive(true);
						PlayerPrefs.SetInt("level15acik2", 1);
					}
					else if( timeLeft < 40 && !(timeLeft < 0))
					{
						Star1.SetActive(true);
						PlayerPrefs.SetInt("level15acik1", 1);
					}
					
				}
				else if(Application.loadedLevelName == "Level 16")
				{
				    PlayerPrefs.SetInt("Level 17", 1);
					if(timeLeft < 140 && !(timeLeft < 80))
					{
					    Star3.SetActive(true);	
						PlayerPrefs.SetInt("level16acik3", 1);
					}
					else if(timeLeft < 80 && !(timeLeft < 40))
					{
						Star2.SetActive(true);
						PlayerPrefs.SetInt("level16acik2", 1);
					}
					else if( timeLeft < 40 && !(timeLeft < 0))
					{
						Star1.SetActive(true);
						PlayerPrefs.SetInt("level16acik1", 1);
					}
					
				}
				else if(Application.loadedLevelName == "Level 17")
				{
				    PlayerPrefs.SetInt("Level 18", 1);
					if(timeLeft < 140 && !(timeLeft < 80))
					{
					    Star3.SetActive(true);	
						PlayerPrefs.SetInt("level17acik3", 1);
					}
					else if(timeLeft < 80 && !(timeLeft < 40))
					{
						Star2.SetActive(true);
						PlayerPrefs.SetInt("level17acik2", 1);
					}
					else if( timeLeft < 40 && !(timeLeft < 0))
					{
						Star1.SetActive(true);
						PlayerPrefs.SetInt("level17acik1", 1);
					}
					
				}
				else if(Application.loadedLevelName == "Level 18")
				{
				    PlayerPrefs.SetInt("Level 19", 1);
					if(timeLeft < 140 && !(timeLeft < 80))
					{
					    Star3.SetActive(true);	
						PlayerPrefs.SetInt("level18acik3", 1);
					}
					else if(timeLeft < 80 && !(timeLeft < 40))
					{
						Star2.SetActive(true);
						PlayerPrefs.SetInt("level18acik2", 1);
					}
					else if( timeLeft < 40 && !(timeLeft < 0))
					{
						Star1.SetActive(true);
						PlayerPrefs.SetInt("level18acik1", 1);
					}
					
				}
				else if(Application.loadedLevelName == "Level 19")
				{
				    PlayerPrefs.SetInt("Level 20", 1);
					if(timeLeft < 140 && !(timeLeft < 80))
					{
					    Star3.SetActive(true);	
						PlayerPrefs.SetInt("level19acik3", 1);
					}
					else if(timeLeft < 80 && !(timeLeft < 40))
					{
						Star2.SetActive(true);
						PlayerPrefs.SetInt("level19acik2", 1);
					}
					else if( timeLeft < 40 && !(timeLeft < 0))
					{
						Star1.SetActive(true);
						PlayerPrefs.SetInt("level19acik1", 1);
					}
					
				}
				else if(Application.loadedLevelName == "Level 20")
				{
					
					// This last branch sets only its star keys and unlocks no further level key.
					if(timeLeft < 140 && !(timeLeft < 80))
					{
					    Star3.SetActive(true);	
						PlayerPrefs.SetInt("level20acik3", 1);
					}
					else if(timeLeft < 80 && !(timeLeft < 40))
					{
						Star2.SetActive(true);
						PlayerPrefs.SetInt("level20acik2", 1);
					}
					else if( timeLeft < 40 && !(timeLeft < 0))
					{
						Star1.SetActive(true);
						PlayerPrefs.SetInt("level20acik1", 1);
					}
					
				}
				
				
			}
		}
	}
	/// <summary>
	/// Ends the level when time runs out. It shows the out-of-time image with the home, retry and
	/// list buttons, hides the driving controls, and destroys the crash image so only this end
	/// screen can appear. Setting setTimer keeps the parking branch in Update from running
	/// afterwards.
	/// </summary>
	public void OutOfTime()
	{
		outoftimeimage.SetActive(true);
		home.SetActive(true);
		tekrar.SetActive(true);
		GasButton.SetActive(false);
		fren.SetActive(false);
		play.SetActive(false);
		paause.SetActive(false);
		CameraButton.SetActive(false);
		liste.SetActive(true);
		Destroy(steerScript);
		Destroy(crashedimage);
		outOfTime = true;
		setTimer = true;
		runTimer = false;
	}
	/// <summary>
	/// Shows the final screen and vote button, destroys the three star objects so no rating
	/// appears, and hides the driving controls and steering.
	/// </summary>
	public void Final()
	{
		IsLastLevel = true;
		sonn.SetActive(true);
		VoteButton.SetActive(true);
		home.SetActive(true);
		liste.SetActive(true);
		Destroy(Star1);
		Destroy(Star2);
		Destroy(Star3);
		paause.SetActive(false);
		GasButton.SetActive(false);
		fren.SetActive(false);
		CameraButton.SetActive(false);
		Destroy(steerScript);
	}

	
	/// <summary>
	/// Handles a crash the same way OutOfTime handles running out of time: it shows the crash
	/// image, destroys the out-of-time image, and sets the same flags plus restartLevel.
	/// </summary>
	public void Crashed()
	{
		crashedimage.SetActive(true);
		home.SetActive(true);
		tekrar.SetActive(true);
		GasButton.SetActive(false);
		fren.SetActive(false);
		play.SetActive(false);
		paause.SetActive(false);
		CameraButton.SetActive(false);
		Destroy(steerScript);
		Destroy(outoftimeimage);
		liste.SetActive(true);
		crashed = true;
		setTimer = true;
		restartLevel = true;
		runTimer = false;
	}
	
	/// <summary>
	/// Freezes the timer and blocks the parking branch, then clears the car through Car.Clear; this
	/// method loads no scene itself.
	/// </summary>
	public void NextLevel()
	{
		nextLevel = true;
		setTimer = true;
		runTimer = false;
		carScript.Clear();
	}
	
	/// <summary>
	/// Calls the car's Start first, then reloads the current scene by its build index.
	/// </summary>
	public void RestartLevel()
	{
		carScript.Start();
		Application.LoadLevel (Application.loadedLevel);
	}
	
	/// <summary>
	/// Loads the next scene in build order and wraps to scene 0 after the last one. With 22 scenes,
	/// index 5 loads 6, while index 21 loads 0.
	/// </summary>
	public void LoadNewLevel()
	{
		var count = Application.levelCount;
		var currentScene = Application.loadedLevel;
		count = count-1;
		if(currentScene < count)
		{
			Application.LoadLevel(currentScene + 1);
		}
		else
		{
			Application.LoadLevel(0);
		}
	}


	
	
	/// <summary>
	/// Draws the time with the skin's time style and a status label styled cpark or cnpark
	/// depending on carParked. Here 90/9 is integer division giving 10, and 356f/3 by 116f/3 is
	/// about 118.7 by 38.7 pixels.
	/// </summary>
	public void OnGUI()
	{
		GUI.skin = skin;
		var time = FormatTime();
		
		
		GUI.Label(new Rect(-630, -10, 200, 30), time, "time");
		if(carParked)
		    GUI.Label(new Rect(150, 90/9, 356f/3, 116f/3), "", "cpark");
		else
		    GUI.Label(new Rect(150, 90/9, 356f/3, 116f/3), "", "cnpark");
	}
	
	/// <summary>
	/// Pads minutes and seconds to two digits each, so min 3 and sec 7 give 03:07; 100 minutes or
	/// more print all their digits.
	/// </summary>
	public string FormatTime()
	{
		string time = null;
		if(min < 10)
		time = "0" + min.ToString()+":";
		else
		time = min.ToString()+":";
		if(sec < 10)
		time = (time + "0" + sec.ToString());
		else
		time = time + (sec.ToString());
		return time;
	}
}
