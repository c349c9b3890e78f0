// Stand-in for the Google Mobile Ads plug-in, which can't be had here: no ad network is asked. An
// interstitial loads as soon as it is asked to, and showing it only tells the start, through Shown.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class InterstitialAd
    {
        /// <summary>Called on this thread each time an interstitial is shown.</summary>
        [ThreadStatic] public static Action<InterstitialAd> Shown;

        private bool loaded;

        public InterstitialAd(string adUnitId)
        {
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        /// <summary>Shows the interstitial; it is then no longer loaded.</summary>
        public void Show()
        {
            loaded = false;
            Shown?.Invoke(this);
        }

        /// <summary>Releases the interstitial; it can no longer be shown.</summary>
        public void Destroy()
        {
            loaded = false;
        }
    }
}
