/*
 * Unity component that preloads and shows ads from AdMob, Chartboost, Heyzap and Unity Ads. Start
 * caches a Chartboost interstitial, fetches a Heyzap video, loads an AdMob top banner and then an
 * AdMob interstitial. Update polls the PlayerPrefs flags "Pause" and "ShowAd", so other code can
 * ask for the AdMob interstitial by setting either flag to 1. The public methods show one
 * network's ad, some falling back to another network.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.UI;

public class AdCaller : MonoBehaviour {
InterstitialAd interstitial;

    // Use this for initialization
    void Start () {


        ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);



        HZVideoAd.fetch ("default");

        BannerView bannerView=new BannerView("ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_AD_UNIT_ID", AdSize.Banner, AdPosition.Top);
        
        AdRequest request=new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
        // Assigns the interstitial that Update reads, before Update first runs.
        LoadInt ();
    }

    void LoadInt()
    {
        interstitial=new InterstitialAd("ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_AD_UNIT_ID");
        AdRequest request=new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
        
        
        
    }
    void Update()
    {
        // The flag is reset even when no ad is loaded, so that request is dropped rather than
        // retried.
        if(PlayerPrefs.GetInt("Pause")==1)
        {
            if(interstitial.IsLoaded())
            interstitial.Show();
            PlayerPrefs.SetInt("Pause",0);
        }
        if(PlayerPrefs.GetInt("ShowAd")==1)
        {
            if(interstitial.IsLoaded())
                interstitial.Show();
            PlayerPrefs.SetInt("ShowAd",0);
        }
        
        
    }

    public void HeyzapVdo()
    {
        if (HZVideoAd.isAvailable ("default")) {
        
            HZVideoAd.show ("default");
        }
        // Runs whether or not the Heyzap video was shown.
        ChartboostSDK.Chartboost.showInterstitial (ChartboostSDK.CBLocation.HomeScreen);
    }

    public void HeyzapInt()
    {
        HZInterstitialAd.show ("default");
    }

    public void AdmobInt()
    {
    if (interstitial.IsLoaded ()) {
        
            // Defers the show to the next Update through the flag.
            PlayerPrefs.SetInt ("ShowAd", 1);
        }
        else
            HZInterstitialAd.show ("default");
    }

    public void ChartboostAd()
    {
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
    }

    public void UintyAd()
    {
        // Tries Unity Ads first, then the Heyzap video; if neither is ready, nothing is shown.
        if (UnityEngine.Advertisements.Advertisement.IsReady ()) {
            UnityEngine.Advertisements.Advertisement.Show ();
            return;
        }
        if (HZVideoAd.isAvailable ("default")) {
        
            HZVideoAd.show ("default");
            return;
        }
    }
}
