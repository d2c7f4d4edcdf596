/*
 * Calls ADManager.ShowBanner on start. Two seconds later it calls ADManager.ShowInterstitial, and
 * five seconds after that it loads the Menu scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;

public class Loading : MonoBehaviour {

    void Start()
    {
        ADManager.ShowBanner(1);
        StartCoroutine("Menu");
    }

    
    
    IEnumerator Menu()
    {
        
        yield return new WaitForSeconds(2);
        ADManager.ShowInterstitial();
        yield return new WaitForSeconds(5);
        Application.LoadLevel("Menu");

    }
}
