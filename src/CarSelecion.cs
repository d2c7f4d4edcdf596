using UnityEngine;

/// <summary>
/// Vehicle selection. Each vehicle button stores the choice in counter, which GameManger reads in
/// Awake (0 shows car1, 1 shows car3), and opens the animal selection.
/// </summary>
public class CarSelecion : MonoBehaviour {
	public static int counter = 0;

	public AudioClip click;
	private GameObject ausioSource;

	void Start()
	{
		ausioSource = GameObject.Find("Click");
	}

	public void car1()
	{
		counter = 0;
		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
		Application.LoadLevel("AnimalSelection");
	}

	public void car3()
	{
		counter = 1;
		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
		Application.LoadLevel("AnimalSelection");
	}
}
