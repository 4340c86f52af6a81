/*
 * Counts starts of this component in a static counter. On the fourth start it shows a Google
 * Mobile Ads interstitial once the ad has loaded, and it requests a new ad whenever one is closed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Reklam : MonoBehaviour
{

    private GoogleMobileAds.Api.InterstitialAd reklamObjesi;
    public int reklam;
    

    /// <summary>
    /// Static, so the count is shared by every instance and survives scene reloads. Update sets it
    /// back to zero after it reaches 4.
    /// </summary>
    public static int baslatmaSayisi = 0;

    void Start()
    {
        baslatmaSayisi++;
        reklamObjesi = new GoogleMobileAds.Api.InterstitialAd("YOUR_AD_UNIT_ID");
        reklamObjesi.AdClosed += YeniReklamAl;
        // Calls the close handler directly so the first ad is requested right away.
        YeniReklamAl(null, null);
    }

    private void Update()
    {
        reklam = PlayerPrefs.GetInt("reklam");
        
        if (baslatmaSayisi ==4)
        {
            StartCoroutine(ReklamiGoster());
            baslatmaSayisi = 0;
        }

    }

    IEnumerator ReklamiGoster()
    {
        // Checks once per frame until the ad has loaded.
        while (!reklamObjesi.IsLoaded())
        {
            yield return null;
        }
        reklamObjesi.Show();
    }

    public void YeniReklamAl(System.Object sender, System.EventArgs args)
    {
        GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder().Build();
        reklamObjesi.LoadAd(request);
    }

    // Releases this instance's ad when the scene unloads, so ads don't pile up across reloads.
    void OnDestroy()
    {
        reklamObjesi.Destroy();
    }

}
