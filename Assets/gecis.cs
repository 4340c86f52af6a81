using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;

public class gecis : MonoBehaviour {

	public float gerisayim;
	private InterstitialAd reklamObjesi;

	// Use this for initialization
	void Start () {
		gerisayim = 5.0f;

		reklamObjesi = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");

		YeniReklamAl (null, null);
		StartCoroutine(ReklamiGoster());
	
	}
	
	// Update is called once per frame
	void Update () {
		gerisayim -= Time.deltaTime;

		// Returns to the main menu after five seconds, whether or not the interstitial has
		// finished loading.
		if(gerisayim<=0){
			
			Application.LoadLevel ("anamenu");
		}
	}

	IEnumerator ReklamiGoster(){

		while (!reklamObjesi.IsLoaded()) {
			yield return null;		
		}

		reklamObjesi.Show ();
	}
	
	/// <summary>
	/// Uses the (sender, EventArgs) event-handler shape so it can be attached to ad events; Start
	/// passes nulls.
	/// </summary>
	public void YeniReklamAl(object sender, System.EventArgs args){
	
		AdRequest request = new AdRequest.Builder().Build();

		reklamObjesi.LoadAd (request);
	
	}

	// Releases the ad when the scene is left for the menu.
	void OnDestroy () {
		reklamObjesi.Destroy ();
	}
}
