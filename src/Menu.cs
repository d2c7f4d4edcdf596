/*
 * Drives the main menu. Escape or exited() hides the buttons and shows the exit panel, and no()
 * switches them back. play() loads the VahicalSelection scene and calls
 * ADManager.ShowNativeBanner_Large2, and the other methods open external pages.
 */
using UnityEngine;

public class Menu : MonoBehaviour
{
    /// <summary>
    /// buttons and exitPanel are shown one at a time, and only play() switches loading on.
    /// </summary>
    public GameObject buttons, exitPanel, loading;
    private GameObject ausioSource;
    public AudioClip click;
    /// <summary>
    /// Time.timeScale is set to 1 here too, as home() already does when it leaves a paused level.
    /// The large banner from play() is hidden again here.
    /// </summary>
    void Start()
    {
        ADManager.HideNativeBanner("Large2");
        Time.timeScale = 1;
        // Find sees only active objects, so Click must be active when this scene starts. Most
        // button methods below play through it.
        ausioSource = GameObject.Find("Click");
    }
    /// <summary>
    /// Escape opens the exit panel like exited() does, but it does not call ADManager.Paused.
    /// </summary>
    void Update()
    {
        // GetKeyDown is true only on the frame the key goes down, so a long press clicks once.
        if (Input.GetKeyDown(KeyCode.Escape))
        {


            exitPanel.SetActive(true);
            buttons.SetActive(false);
            ausioSource.GetComponent<AudioSource>().PlayOneShot(click);

        }
    }

    public void exited()
    {

        exitPanel.SetActive(true);
        buttons.SetActive(false);
       ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        ADManager.Paused();

    }
    public void yes()
    {
        Application.Quit();
       
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
    public void no()
    {
        buttons.SetActive(true);
        exitPanel.SetActive(false);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }


    /// <summary>
    /// The load takes effect at the end of the frame, so loading is shown and the click plays
    /// first.
    /// </summary>
    public void play()
    {
        Application.LoadLevel("VahicalSelection");
        loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        ADManager.ShowNativeBanner_Large2(300, 300, 9, "Large2");
    }
    public void more()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=ExampleStudio");
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
    public void rate()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.animal.hunting.real.jungle.adventure");
       ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
    public void stunt()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.car.mega.dangrous.stunts.driving.simulation");

    }

    public void truck()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.pk.cargo.truck.real.driver.simulation");

    }

    public void parkingCar()
    {

        Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.car.parking.legend.driver.simulation");

    }
}
