using UnityEngine;
using System.Collections;

/// <summary>
/// Drives the animal selection screen. Tapping an animal shows its mission, play() opens its panel,
/// and a level button stores the choice and loads GamePlay after ads.
/// </summary>
public class AnimalSelection : MonoBehaviour {
	/// <summary>
	/// Each counter is 0 until a level button of that animal sets it to 1–5. They are static so the
	/// value survives the scene load into GamePlay, and Start clears them all.
	/// </summary>
	public static int hipo=0,deer=0,eli=0,bear=0,cow=0,zebra=0,rino=0,boar=0;
	/// <summary>
	/// Selected animal from 1 to 9, or 0 while none is picked; play() reads it to choose which
	/// panel to animate.
	/// </summary>
	int selectedAnimal;


	/// <summary>
	/// Mission texts are indexed by animal number minus one, so the array needs at least nine
	/// entries. With fewer, the later animal buttons throw IndexOutOfRangeException.
	/// </summary>
	public string[] allmessage;

	public UnityEngine.UI.Text MissionText;

	public AudioClip click;
	private GameObject ausioSource;
	public GameObject Loading;

	/// <summary>
	/// One panel per animal, found by name in Start. Each panel's Animator must have a bool
	/// parameter named exactly as set in play().
	/// </summary>
	private GameObject hpanel,dpanel,epanel,bpanel,cpanel,zpanel,wpanel,rpanel,lpanel;
	/// <summary>
	/// One object for each of levels 2 to 5 of seven animals, named after its PlayerPrefs key.
	/// Level 1 has none, so it is always open, and wolf and lion have none at all.
	/// </summary>
	private GameObject h2,h3,h4,h5,d2,d3,d4,d5,z2,z3,z4,z5,e2,e3,e4,e5;
	private GameObject b2,b3,b4,b5,c2,c3,c4,c5,r2,r3,r4,r5,bo2,bo3,bo4,bo5;
void Awake()
	{
		
    }

	// Use this for initialization
	void Start () {
        // Clear every selection on entering the screen so a level chosen on an earlier visit
        // cannot carry into the next GamePlay load.
        selectedAnimal=0;
        hipo=0;
		deer=0;
		eli=0;
		bear=0;
		cow=0;
		zebra=0;
		rino=0;
		boar=0;
        
        // GameObject.Find returns only active objects, so all of these must be active in the scene
        // when Start runs. A name not found leaves the field null, and its first use throws.
        ausioSource = GameObject.Find("Click");
		hpanel = GameObject.Find ("hipopanel");
		dpanel = GameObject.Find ("deerpanel");
		epanel = GameObject.Find ("elipanel");
		bpanel = GameObject.Find ("bearpanel");
		cpanel = GameObject.Find ("cowpanel");
		zpanel = GameObject.Find ("ziprapanel");
		wpanel = GameObject.Find ("wolfpanel");
		rpanel = GameObject.Find ("rinopanel");
		lpanel = GameObject.Find ("lionpanel");
        
        // Each name must equal both the scene object's name and the PlayerPrefs key tested for it
        // in Update.
        h2 = GameObject.Find("h2");
        h3 = GameObject.Find("h3");
        h4 = GameObject.Find("h4");
        h5 = GameObject.Find("h5");
        d2 = GameObject.Find("d2");
        d3 = GameObject.Find("d3");
        d4 = GameObject.Find("d4");
        d5 = GameObject.Find("d5");
        z2 = GameObject.Find("z2");
        z3 = GameObject.Find("z3");
        z4 = GameObject.Find("z4");
        z5 = GameObject.Find("z5");
        e2 = GameObject.Find("e2");
        e3 = GameObject.Find("e3");
        e4 = GameObject.Find("e4");
        e5 = GameObject.Find("e5");

        b2 = GameObject.Find("b2");
        b3 = GameObject.Find("b3");
        b4 = GameObject.Find("b4");
        b5 = GameObject.Find("b5");
        c2 = GameObject.Find("c2");
        c3 = GameObject.Find("c3");
        c4 = GameObject.Find("c4");
        c5 = GameObject.Find("c5");
        r2 = GameObject.Find("r2");
        r3 = GameObject.Find("r3");
        r4 = GameObject.Find("r4");
        r5 = GameObject.Find("r5");
        bo2 = GameObject.Find("bo2");
        bo3 = GameObject.Find("bo3");
        bo4 = GameObject.Find("bo4");
        bo5 = GameObject.Find("bo5");

    }
	
	// Update is called once per frame
	void Update () {
        // Escape is the Android back button here, and it does the same as back().
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel("VahicalSelection");

            ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
            ADManager.BackPress();
        }

            // These checks run every frame, so a level unlocked while this screen is open is
            // hidden on the next frame. A key never saved reads as 0 and leaves its object shown;
            // once hidden, nothing here shows it again.
            if (PlayerPrefs.GetInt("h2") == 1)
        {
            h2.SetActive(false);
        }

        if (PlayerPrefs.GetInt("h3") == 1)
        {
            h3.SetActive(false);
        }

        if (PlayerPrefs.GetInt("h4") == 1)
        {
            h4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("h5") == 1)
        {
            h5.SetActive(false);
        }
        if (PlayerPrefs.GetInt("d2") == 1)
        {
            d2.SetActive(false);
        }
        if (PlayerPrefs.GetInt("d3") == 1)
        {
            d3.SetActive(false);
        }

        if (PlayerPrefs.GetInt("d4") == 1)
        {
            d4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("d5") == 1)
        {
            d5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("z2") == 1)
        {
            z2.SetActive(false);
        }
        if (PlayerPrefs.GetInt("z3") == 1)
        {
            z3.SetActive(false);
        }

        if (PlayerPrefs.GetInt("z4") == 1)
        {
            z4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("z5") == 1)
        {
            z5.SetActive(false);
        }
        if (PlayerPrefs.GetInt("e2") == 1)
        {
            e2.SetActive(false);
        }

        if (PlayerPrefs.GetInt("e3") == 1)
        {
            e3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("e4") == 1)
        {
            e4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("e5") == 1)
        {
            e5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("b2") == 1)
        {
            b2.SetActive(false);
        }

        if (PlayerPrefs.GetInt("b3") == 1)
        {
            b3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("b4") == 1)
        {
            b4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("b5") == 1)
        {
            b5.SetActive(false);
        }
        if (PlayerPrefs.GetInt("c2") == 1)
        {
            c2.SetActive(false);
        }

        if (PlayerPrefs.GetInt("c3") == 1)
        {
            c3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("c4") == 1)
        {
            c4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("c5") == 1)
        {
            c5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("r2") == 1)
        {
            r2.SetActive(false);
        }

        if (PlayerPrefs.GetInt("r3") == 1)
        {
            r3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("r4") == 1)
        {
            r4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("r5") == 1)
        {
            r5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("bo2") == 1)
        {
            bo2.SetActive(false);
        }

        if (PlayerPrefs.GetInt("bo3") == 1)
        {
            bo3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("bo4") == 1)
        {
            bo4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("bo5") == 1)
        {
            bo5.SetActive(false);
        }
    }

	// select the hippo (1) and show its mission
    public void hippoActive()
    {
        selectedAnimal = 1;
        // The mission index is the animal number minus one, and the other animal buttons follow
        // the same pattern up to lion, where 9 gives allmessage[8].
        MissionText.text = allmessage[0];
        print("my hippo");

        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
	// select the deer (2) and show its mission
	public void deerActive()
	{
		selectedAnimal=2;
		MissionText.text = allmessage[1];
		print ("my stag");

		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
	// select the eli (3) and show its mission
	public void eliActive()
	{
		selectedAnimal=3;
		MissionText.text = allmessage[2];
		print ("my eli");

		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
	// select the bear (4) and show its mission
	public void bearActive()
	{
		selectedAnimal=4;
		MissionText.text = allmessage[3];
		print ("my bear");

		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
	// select the cow (5) and show its mission
	public void cowActive()
	{
		selectedAnimal=5;
		MissionText.text = allmessage[4];
		print ("my cow");

		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
	// select the zebra (6) and show its mission
	public void zebActive()
	{
		selectedAnimal=6;
		MissionText.text = allmessage[5];
		print ("my zebra");

		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
	// select the wolf (7) and show its mission
	public void wolfActive()
	{
		selectedAnimal=7;
		MissionText.text = allmessage[6];
		print ("my wolf");

		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
	// select the rhino (8) and show its mission
	public void rhinoActive()
	{
		selectedAnimal=8;
		MissionText.text = allmessage[7];
		print ("my rhino");

		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
	// select the lion (9) and show its mission
	public void lionActive()
	{
		selectedAnimal=9;
		MissionText.text = allmessage[8];
		print ("my lion");

		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
	// Play the panel animation of the selected animal
	public void play(){
		// With no animal picked (selectedAnimal == 0) only the click plays. Nothing here sets the bool back to
		// false, so the panel stays in that state until the scene reloads.
		if(selectedAnimal==1){
			hpanel.GetComponent<Animator>().SetBool("hipo",true);}
		if(selectedAnimal==2){
			dpanel.GetComponent<Animator>().SetBool("deer",true);}
		if(selectedAnimal==3){
			epanel.GetComponent<Animator>().SetBool("eli",true);}
		if(selectedAnimal==4){
			bpanel.GetComponent<Animator>().SetBool("bear",true);}
		if(selectedAnimal==5){
			cpanel.GetComponent<Animator>().SetBool("cow",true);}
		if(selectedAnimal==6){
			zpanel.GetComponent<Animator>().SetBool("zebra",true);}
		if(selectedAnimal==7){
			wpanel.GetComponent<Animator>().SetBool("wolf",true);}
		if(selectedAnimal==8){
			rpanel.GetComponent<Animator>().SetBool("rhino",true);}
		if(selectedAnimal==9){
			lpanel.GetComponent<Animator>().SetBool("lion",true);}

		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
	// Back to scene select vehicle 
	public void back(){
		Application.LoadLevel ("VahicalSelection");

		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        ADManager.BackPress();
    }
	// Apply first case for the hipo follow
	public void hipo1(){
		// Every level handler has this shape: set one animal's counter to the level number, show
		// Loading, play the click, then start GamePlay. The zabra handlers write the zebra
		// counter.
		hipo = 1;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        // The coroutine is started by its name, so renaming GamePlay means updating this string in
        // every level handler.
        StartCoroutine("GamePlay");
		
    }

    /// <summary>
    /// Requests an interstitial and a large native banner, then waits one second before loading
    /// GamePlay. WaitForSeconds uses scaled time, so with Time.timeScale at 0 the load would not
    /// happen.
    /// </summary>
    IEnumerator GamePlay()
    {
        ADManager.ShowInterstitial();
        ADManager.ShowNativeBanner_Large2(300, 300, 9, "Large2");
        yield return new WaitForSeconds(1f);
        Application.LoadLevel("GamePlay");
    }
	// Apply second case for the hipo follow
	public void hipo2(){
		hipo = 2;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply third case for the hipo follow
	public void hipo3(){
		hipo = 3;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply fourth case for the hipo follow
	public void hipo4(){
		hipo = 4;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	
	// Apply fifth case for the hipo follow
	public void hipo5(){
		hipo = 5;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply first case for the deer follow
	public void deer1(){
		
		deer = 1;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply second case for the deer follow
	public void deer2(){
		deer = 2;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply third case for the deer follow
	public void deer3(){
		deer = 3;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply fourth case for the deer follow
	public void deer4(){
		deer = 4;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply fifth case for the deer follow
	public void deer5(){
		deer = 5;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply first case for the eli follow
	public void eli1(){
		eli = 1;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply second case for the eli follow
	public void eli2(){
		eli = 2;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply third case for the eli follow
	public void eli3(){
		eli = 3;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply fourth case for the eli follow
	public void eli4(){
		eli = 4;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply fifth case for the eli follow
	public void eli5(){
		eli = 5;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	
	// Apply first case for the bear follow
	public void bear1(){
		bear = 1;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply second case for the bear follow
	public void bear2(){
		bear = 2;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply third case for the bear follow
	public void bear3(){
		bear = 3;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply fourth case for the bear follow
	public void bear4(){
		bear = 4;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply fifth case for the bear follow
	public void bear5(){
		bear = 5;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply first case for the cow follow
	public void cow1(){
		cow = 1;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply second case for the cow follow
	public void cow2(){
		cow = 2;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply third case for the cow follow
	public void cow3(){
		cow = 3;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply fourth case for the cow follow
	public void cow4(){
		cow = 4;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply fifth case for the cow follow
	public void cow5(){
		cow = 5;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply first case for the zabra follow
	public void zabra1(){
		zebra = 1;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply second case for the zabra follow
	public void zabra2(){
		zebra = 2;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply third case for the zabra follow
	public void zabra3(){
		zebra = 3;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply fourth case for the zabra follow
	public void zabra4(){
		zebra = 4;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply fifth case for the zabra follow
	public void zabra5(){
		zebra = 5;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }

	// Apply first case for the boar follow
	public void boar1(){
		boar=1;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply second case for the boar follow
	public void boar2(){
		boar=2;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply third case for the boar follow
	public void boar3(){
		boar=3;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply fourth case for the boar follow
	public void boar4(){
		boar=4;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply fifth case for the boar follow
	public void boar5(){
		boar=5;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply first case for the rino follow
	public void rino1(){
		rino=1;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply second case for the rino follow
	public void rino2(){
		rino=2;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply third case for the rino follow
	public void rino3(){
		rino=3;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply fourth case for the rino follow
	public void rino4(){
		rino=4;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }
	// Apply fifth case for the rino follow
	public void rino5(){
		rino=5;
		Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
    }

    /// <summary>
    /// These four methods open a store page through Application.OpenURL and differ only in the app
    /// id in the link.
    /// </summary>
    public void stunt()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.cyretia.car.mega.dangrous.stunts.driving.simulation");
    }

    public void truck()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.cyretia.pk.cargo.truck.real.driver.simulation");
    }
    public void parkingCar()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.cyretia.car.parking.legend.driver.simulation");
    }
    public void parkingBus()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.cyretia.bus.parking.dangrous.driving.simulation");
    }

}
