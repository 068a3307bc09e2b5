/*
 * Turns two int flags that other scripts set into ad requests: tamEkran, which kod_Bitti sets, and
 * odullu. For tamEkran, Update rolls Random.Range(0, 2), a 0 or a 1, and asks for an interstitial
 * only on 0. For odullu it asks for a rewarded video, but only while Global.CanSayi is below 5.
 * Coroutines poll every frame until the ad reports loaded, then show it. A reward adds 3 to
 * CanSayi, and a failed video load sets glb.cerceve to 4.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GoogleMobileAds.Api;

public class kod_Reklam: MonoBehaviour {

    public Global glb;

    public int tamEkran = 0;
    public int odullu = 0;

    /// <summary>
    /// The previous interstitial is destroyed before a new one replaces it.
    /// </summary>
    private InterstitialAd reklamObjesi;

    int randomReklam;

    private RewardBasedVideoAd odulluVideo;
    bool videoYuklenmedi;

    // Use this for initialization
    void Start () {

        glb = GameObject.Find("Global").GetComponent<Global>();

        string appId = "YOUR_ADMOB_APP_ID";
        MobileAds.Initialize(appId);

        odulluVideo = RewardBasedVideoAd.Instance;

        // Removing each handler before adding it keeps at most one subscription of this object's
        // handler on the shared rewarded-video instance.
        odulluVideo.OnAdRewarded -= OyuncuyuOdullendir;
        odulluVideo.OnAdRewarded += OyuncuyuOdullendir;

        odulluVideo.OnAdFailedToLoad -= Reklam_Yuklenmedi;
        odulluVideo.OnAdFailedToLoad += Reklam_Yuklenmedi;

    }

    // The handlers go with this script, so a newer one is the only one the shared instance calls.
    void OnDestroy () {
        RewardBasedVideoAd.Instance.OnAdRewarded -= OyuncuyuOdullendir;
        RewardBasedVideoAd.Instance.OnAdFailedToLoad -= Reklam_Yuklenmedi;
    }


    public void ReklamTamEkran()
    {
        // Initialization is repeated before every interstitial request.
        MobileAds.Initialize("YOUR_ADMOB_APP_ID");

        if (reklamObjesi != null)
        {
            reklamObjesi.Destroy();
        }

        reklamObjesi = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");
        AdRequest request = new AdRequest.Builder().Build();
        reklamObjesi.LoadAd(request);
        StartCoroutine(ReklamiGoster());
    }

    /// <summary>
    /// Polls once per frame with no time limit until IsLoaded returns true.
    /// </summary>
    IEnumerator ReklamiGoster()
    {
        while (!reklamObjesi.IsLoaded())
        {
            yield return null;
        }
        reklamObjesi.Show();
    }

    IEnumerator ReklamYukle()
    {
        while (!RewardBasedVideoAd.Instance.IsLoaded())
        {
            // A failed load ends the wait; the next request starts its own.
            if (videoYuklenmedi)
            {
                yield break;
            }
            yield return null;
        }
        RewardBasedVideoAd.Instance.Show();
    }


    public void YeniReklamAl(object sender, System.EventArgs args)
    {
    // Example: CanSayi 4 starts a load, while 5 or more does nothing.
    if (glb.CanSayi < 5)
        {
            // Cleared before the new load so a failure left over from an earlier request cannot
            // end this wait.
            videoYuklenmedi = false;
            RewardBasedVideoAd.Instance.LoadAd(new AdRequest.Builder().Build(), "YOUR_REWARDED_AD_UNIT_ID");

            StartCoroutine(ReklamYukle());
        }
    }

    private void OyuncuyuOdullendir(object sender, Reward odul)
    {
        // Adds 3 per reward event, so 4 becomes 7, above the cap of 5 that gates new requests.
        glb.CanSayi += 3;
    }

    public void Reklam_Yuklenmedi(object sender, AdFailedToLoadEventArgs args)
    {
        videoYuklenmedi = true;
        glb.cerceve = 4;
    }

    // Update is called once per frame
    void Update () {

        if (odullu == 1){
            YeniReklamAl(null, null);
            odullu = 0;
        }

       if (tamEkran == 1){

            randomReklam = Random.Range(0, 2);

            if (randomReklam == 0){
                ReklamTamEkran();
            }
            // Cleared whether or not the roll asked for an ad, so each tamEkran = 1 gets exactly
            // one roll.
            tamEkran = 0;
        }

    }
}
