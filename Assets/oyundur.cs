/*
 * Pauses and resumes play: Paus sets timeScale to 0, shows the pause-menu objects and hides the
 * driving controls, while devam sets timeScale to 1 and reverses each SetActive. Both toggle the
 * Direksiyon component on the object tagged cam1.
 */
using UnityEngine;
using System;

[Serializable]
public class oyundur : MonoBehaviour
{
	public GameObject play;
	public GameObject home;
	public GameObject pausemenu;
	public GameObject paause;
	public GameObject kamera;
	public GameObject tekrar;
	public GameObject GasButton;
	public GameObject fren;
	public GameObject liste;
	private Direksiyon steerScript;
	private GameManager gameScript;
	
	public virtual void Awake()
	{
		steerScript = GameObject.FindGameObjectWithTag("cam1").GetComponent<Direksiyon>();
	}
	
	public virtual void Paus()
	{
		// With timeScale 0, scaled time stops advancing, so time-scaled movement halts until devam
		// restores 1.
		Time.timeScale = 0;
		play.SetActive(true);
		home.SetActive(true);
		liste.SetActive(true);
		pausemenu.SetActive(true);
		tekrar.SetActive(true);
		paause.SetActive(false);
		kamera.SetActive(false);
		GasButton.SetActive(false);
		fren.SetActive(false);
		// A disabled component gets no Update calls, so steering ignores input while paused.
		GameObject.FindGameObjectWithTag("cam1").GetComponent<Direksiyon>().enabled = false;
	}
	
	public virtual void devam()
	{
		Time.timeScale = 1f;
		play.SetActive(false);
		home.SetActive(false);
		liste.SetActive(false);
		pausemenu.SetActive(false);
		tekrar.SetActive(false);
		paause.SetActive(true);
		kamera.SetActive(true);
		GasButton.SetActive(true);
		fren.SetActive(true);
		GameObject.FindGameObjectWithTag("cam1").GetComponent<Direksiyon>().enabled = true;
	}
	
	public virtual void Main()
	{
	}
}
