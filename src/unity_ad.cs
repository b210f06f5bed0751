using UnityEngine;
using UnityEngine.Advertisements;


public class unity_ad : MonoBehaviour
{
    public void ShowAd()                                                     // Metoda, ki poklice API za prikaz oglasov.
    {                                                                        // Method that calls the API for ad display.
        // When no ad is ready, nothing happens and the next level is not loaded.
        if (Advertisement.IsReady())                                     // Easily check if an ad is ready to be shown with IsReady().                                                           
        {
            Advertisement.Show();
            Application.LoadLevel("punch2");                                    // Level is loaded after the ad is started.
        }
    }
}
