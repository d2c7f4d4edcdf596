/*
 * Runs one level scene. Awake reads the static choices in AnimalSelection and CarSelecion and
 * switches on one car, the matching level object, a BezierMover variant and a skybox. Start then
 * sets the required count of Friend objects and the time limit, and starts the countdown
 * coroutine. Each frame, Update counts objects tagged Enemy and Friend and starts Complete or Fail
 * once, and after a win it writes the next level's unlock key to PlayerPrefs. Complete, Fail and
 * pause() switch off the player and the buttons and show cam, and resume() switches them back.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class GameManger : MonoBehaviour
{
    /// <summary>
    /// These objects switch as a group. Complete, Fail and pause() each show their own panel, hide
    /// canvasButtons, plyerOff and animalKill, and show cam. resume() reverses the pause() set.
    /// </summary>
    public GameObject completePanel, failPanel, pausePanel,canvasButtons,cam,animalKill;
    /// <summary>
    /// Level objects, with one row per animal (H, D, Z, E, B, C, R and Bo for hipo, deer, zebra,
    /// eli, bear, cow, rino and boar) and one column per level from 1 to 5. Awake activates the
    /// matching one and deactivates none here.
    /// </summary>
    public GameObject Hlv1, Hlv2, Hlv3, Hlv4, Hlv5;
    public GameObject Dlv1, Dlv2, Dlv3, Dlv4, Dlv5;
    public GameObject Zlv1, Zlv2, Zlv3, Zlv4, Zlv5;
    public GameObject Elv1, Elv2, Elv3, Elv4, Elv5;
    public GameObject Blv1, Blv2, Blv3, Blv4, Blv5;
    public GameObject Clv1, Clv2, Clv3, Clv4, Clv5;
    public GameObject Rlv1, Rlv2, Rlv3, Rlv4, Rlv5;
    public GameObject Bolv1, Bolv2, Bolv3, Bolv4, Bolv5;

    /// <summary>
    /// Start activates the picture of each animal whose AnimalSelection field holds 1 to 5.
    /// </summary>
    public GameObject hipoPic, deerPic, zabraPic, rihnoPic, cowPic, bearPic, boarPic, eliPic;

    /// <summary>
    /// Hipo, deer, bear and cow level n use skybox n. Zebra, eli, rino and boar level n use skybox
    /// 6 minus n, so zebra level 2 gets skybox4.
    /// </summary>
    public Material skybox1, skybox2, skybox3, skybox4, skybox5;

    /// <summary>
    /// Awake assigns each mover by type, replacing any Inspector value. Hipo, deer, zebra and cow
    /// levels enable move, eli and bear levels enable move1, and rino and boar levels enable move2.
    /// </summary>
    public BezierMover move;
    public BezierMover1 move1; 
    public BezierMover2 move2; 

    /// <summary>
    /// CarSelecion.counter 0 shows car1 and 1 shows car3; any other value leaves both as they were
    /// placed in the scene.
    /// </summary>
    public GameObject car1, car3;
    /// <summary>
    /// This is cached in Awake because GameObject.Find sees only active objects. The reference is
    /// needed later to turn the player back on after pause() or the end coroutines turned it off.
    /// </summary>
    GameObject plyerOff;
    /// <summary>
    /// Update refills both arrays every frame from the Enemy and Friend tags, and only their
    /// lengths are used.
    /// </summary>
    GameObject[] Animals;
    GameObject[] Frinds;
    /// <summary>
    /// The time limit in seconds, set in Start and passed once to LevelTimeDisplay. It stays 0 when
    /// no AnimalSelection field holds 1 to 5.
    /// </summary>
    int targerTime;
    public Text TimeDisplay;
    /// <summary>
    /// LevelTimeDisplay sets this when the countdown ends, and Update treats it as a loss.
    /// </summary>
    bool TimeOver;

    /// <summary>
    /// The minimum number of Friend objects that must remain. With noOfFriend 5, the level fails on
    /// the frame the Friend count drops to 4.
    /// </summary>
    int noOfFriend;
    /// <summary>
    /// checkLevel and checkFail are false at scene start and nothing here clears them once set, so
    /// the first result to be set is final.
    /// </summary>
    bool checkLevel;
    bool checkFail;

    /// <summary>
    /// Complete and Fail share this flag, so their ADManager calls run at most once per scene load.
    /// </summary>
    bool ad = true;
    /// <summary>
    /// Each animal block below is its own if. When several AnimalSelection fields hold 1 to 5, all
    /// their level objects and movers are enabled, and the skybox of the last matching block wins.
    /// When none is set, no level object or mover is enabled.
    /// </summary>
    void Awake()
    {
        move = FindObjectOfType<BezierMover>();
        move1 = FindObjectOfType<BezierMover1>();
        move2 = FindObjectOfType<BezierMover2>();
        if (CarSelecion.counter == 0)
        {
            car1.SetActive(true);
            car3.SetActive(false);
        }
        if (CarSelecion.counter == 1)
        {
            car3.SetActive(true);
            car1.SetActive(false);
        }

        if (AnimalSelection.hipo == 1)
        {
            Hlv1.SetActive(true);
            move.enabled = true;
            RenderSettings.skybox = skybox1;
        }
        if (AnimalSelection.hipo == 2)
        {
            Hlv2.SetActive(true);
            move.enabled = true;
            RenderSettings.skybox = skybox2;
        }
        if (AnimalSelection.hipo == 3)
        {
            Hlv3.SetActive(true);
            move.enabled = true;
            RenderSettings.skybox = skybox3;
        }
        if (AnimalSelection.hipo == 4)
        {
            Hlv4.SetActive(true);
            move.enabled = true;
            RenderSettings.skybox = skybox4;
        }
        if (AnimalSelection.hipo == 5)
        {
            Hlv5.SetActive(true);
            move.enabled = true;
            RenderSettings.skybox = skybox5;
        }
       //===================
        if (AnimalSelection.deer == 1)
        {
            Dlv1.SetActive(true);
            move.enabled = true;
            RenderSettings.skybox = skybox1;
        }
        if (AnimalSelection.deer == 2)
        {
            Dlv2.SetActive(true);
            move.enabled = true;
            RenderSettings.skybox = skybox2;
        }
        if (AnimalSelection.deer == 3)
        {
            Dlv3.SetActive(true);
            move.enabled = true;
            RenderSettings.skybox = skybox3;
        }
        if (AnimalSelection.deer == 4)
        {
            Dlv4.SetActive(true);
            move.enabled = true;
            RenderSettings.skybox = skybox4;
        }
        if (AnimalSelection.deer == 5)
        {
            Dlv5.SetActive(true);
            move.enabled = true;
            RenderSettings.skybox = skybox5;
        }
       // =====================
        if (AnimalSelection.zebra == 1)
        {
            Zlv1.SetActive(true);
            move.enabled = true;
            RenderSettings.skybox = skybox5;
        }
        if (AnimalSelection.zebra == 2)
        {
            Zlv2.SetActive(true);
            move.enabled = true;
            RenderSettings.skybox = skybox4;
        }
        if (AnimalSelection.zebra == 3)
        {
            Zlv3.SetActive(true);
            move.enabled = true;
            RenderSettings.skybox = skybox3;
        }
        if (AnimalSelection.zebra == 4)
        {
            Zlv4.SetActive(true);
            move.enabled = true;
            RenderSettings.skybox = skybox2;
        }
        if (AnimalSelection.zebra == 5)
        {
            Zlv5.SetActive(true);
            move.enabled = true;
            RenderSettings.skybox = skybox1;
        }
        // =========================
        if (AnimalSelection.eli == 1)
        {
            Elv1.SetActive(true);
            RenderSettings.skybox = skybox5;
            move1.enabled = true;
           
        }
        if (AnimalSelection.eli == 2)
        {
            Elv2.SetActive(true);
            move1.enabled = true;
            RenderSettings.skybox = skybox4;
        }
        if (AnimalSelection.eli == 3)
        {
            Elv3.SetActive(true);
            move1.enabled = true;
            RenderSettings.skybox = skybox3;
        }
        if (AnimalSelection.eli == 4)
        {
            Elv4.SetActive(true);
            move1.enabled = true;
            RenderSettings.skybox = skybox2;
        }
        if (AnimalSelection.eli == 5)
        {
            Elv5.SetActive(true);
            move1.enabled = true;
            RenderSettings.skybox = skybox1;
        }
        // ==============================
        if (AnimalSelection.bear == 1)
        {
            Blv1.SetActive(true);
            move1.enabled = true;
            RenderSettings.skybox = skybox1;
        }
        if (AnimalSelection.bear == 2)
        {
            Blv2.SetActive(true);
            move1.enabled = true;
            RenderSettings.skybox = skybox2;
        }
        if (AnimalSelection.bear == 3)
        {
            Blv3.SetActive(true);
            move1.enabled = true;
            RenderSettings.skybox = skybox3;
        }
        if (AnimalSelection.bear == 4)
        {
            Blv4.SetActive(true);
            move1.enabled = true;
            RenderSettings.skybox = skybox4;
        }
        if (AnimalSelection.bear == 5)
        {
            Blv5.SetActive(true);
            move1.enabled = true;
            RenderSettings.skybox = skybox5;
        }
        // ==============================
        if (AnimalSelection.cow == 1)
        {
            Clv1.SetActive(true);
            move.enabled = true;
            RenderSettings.skybox = skybox1;
        }
        if (AnimalSelection.cow == 2)
        {
            Clv2.SetActive(true);
            move.enabled = true;
            RenderSettings.skybox = skybox2;
        }
        if (AnimalSelection.cow == 3)
        {
            Clv3.SetActive(true);
            move.enabled = true;
            RenderSettings.skybox = skybox3;
        }
        if (AnimalSelection.cow == 4)
        {
            Clv4.SetActive(true);
            move.enabled = true;
            RenderSettings.skybox = skybox4;
        }
        if (AnimalSelection.cow == 5)
        {
            Clv5.SetActive(true);
            move.enabled = true;
            RenderSettings.skybox = skybox5;
        }
        // ==============================
        if (AnimalSelection.rino == 1)
        {
            Rlv1.SetActive(true);
            move2.enabled = true;
            RenderSettings.skybox = skybox5;
        }
        if (AnimalSelection.rino == 2)
        {
            Rlv2.SetActive(true);
            move2.enabled = true;
            RenderSettings.skybox = skybox4;
        }
        if (AnimalSelection.rino == 3)
        {
            Rlv3.SetActive(true);
            move2.enabled = true;
            RenderSettings.skybox = skybox3;
        }
        if (AnimalSelection.rino == 4)
        {
            Rlv4.SetActive(true);
            move2.enabled = true;
            RenderSettings.skybox = skybox2;
        }
        if (AnimalSelection.rino == 5)
        {
            Rlv5.SetActive(true);
            move2.enabled = true;
            RenderSettings.skybox = skybox1;
        }
        // ==============================
        if (AnimalSelection.boar == 1)
        {
            Bolv1.SetActive(true);
            move2.enabled = true;
            RenderSettings.skybox = skybox5;
        }
        if (AnimalSelection.boar == 2)
        {
            Bolv2.SetActive(true);
            move2.enabled = true;
            RenderSettings.skybox = skybox4;
        }
        if (AnimalSelection.boar == 3)
        {
            Bolv3.SetActive(true);
            move2.enabled = true;
            RenderSettings.skybox = skybox3;
        }
        if (AnimalSelection.boar == 4)
        {
            Bolv4.SetActive(true);
            move2.enabled = true;
            RenderSettings.skybox = skybox2;
        }
        if (AnimalSelection.boar == 5)
        {
            Bolv5.SetActive(true);
            move2.enabled = true;
            RenderSettings.skybox = skybox1;
        }

        // Find sees only active objects, so this runs after the level objects above are switched
        // on. It returns null if no active object has that name.
        plyerOff = GameObject.Find("Player");

    }


    // Use this for initialization
    void Start()
    {
        // This hides both named banners that pause(), Complete, Fail and Menu.play() request, so
        // none carries over into the level.
        ADManager.HideNativeBanner("Large");
        ADManager.HideNativeBanner("Large2");
        // Cached for the click sound of the button methods. Find sees only active objects, so
        // Click must be active at scene start.
        ausioSource = GameObject.Find("Click");
        checkLevel = false;
        // Level 5 often has a shorter limit than level 4. For example, hipo 4 needs 7 Friends for
        // 240 seconds, while hipo 5 needs 7 for 150.
        if (AnimalSelection.hipo == 1)
        {
            noOfFriend = 1;
            targerTime = 120;
            hipoPic.SetActive(true);
        }
        if (AnimalSelection.hipo == 2)
        {
            noOfFriend = 2;
            targerTime = 150;
            hipoPic.SetActive(true);
        }
        if (AnimalSelection.hipo == 3)
        {
            noOfFriend = 5;
            targerTime = 220;
            hipoPic.SetActive(true);
        }
        if (AnimalSelection.hipo == 4)
        {
            noOfFriend = 7;
            targerTime = 240;
            hipoPic.SetActive(true);
        }
        if (AnimalSelection.hipo == 5)
        {
            noOfFriend = 7;
            targerTime = 150;
            hipoPic.SetActive(true);
        }
        //%%%%%%%%%%%%%%%%%%
        if (AnimalSelection.deer == 1)
        {
            noOfFriend = 2;
            targerTime = 130;
            deerPic.SetActive(true);
        }
        if (AnimalSelection.deer == 2)
        {
            noOfFriend = 4;
            targerTime = 180;
            deerPic.SetActive(true);
        }
        if (AnimalSelection.deer == 3)
        {
            noOfFriend = 6;
            targerTime = 240;
            deerPic.SetActive(true);
        }
        if (AnimalSelection.deer == 4)
        {
            noOfFriend = 8;
            targerTime = 250;
            deerPic.SetActive(true);
        }
        if (AnimalSelection.deer == 5)
        {
            noOfFriend = 9;
            targerTime = 130;
            deerPic.SetActive(true);
        }
        //%%%%%%%%%%%%%%%%%%
        if (AnimalSelection.zebra == 1)
        {
            noOfFriend = 3;
            targerTime = 130;
            zabraPic.SetActive(true);
        }
        if (AnimalSelection.zebra == 2)
        {
            noOfFriend = 6;
            targerTime = 200;
            zabraPic.SetActive(true);
        }
        if (AnimalSelection.zebra == 3)
        {
            noOfFriend = 9;
            targerTime = 250;
            zabraPic.SetActive(true);
        }
        if (AnimalSelection.zebra == 4)
        {
            noOfFriend = 9;
            targerTime = 300;
            zabraPic.SetActive(true);
        }
        if (AnimalSelection.zebra == 5)
        {
            noOfFriend = 12;
            targerTime = 120;
            zabraPic.SetActive(true);
        }
        //%%%%%%%%%%%%%%%%%%
        if (AnimalSelection.eli == 1)
        {
            noOfFriend = 2;
            targerTime = 140;
            eliPic.SetActive(true);
        }
        if (AnimalSelection.eli == 2)
        {
            noOfFriend = 4;
            targerTime = 180;
            eliPic.SetActive(true);
        }
        if (AnimalSelection.eli == 3)
        {
            noOfFriend = 5;
            targerTime = 220;
            eliPic.SetActive(true);
        }
        if (AnimalSelection.eli == 4)
        {
            noOfFriend = 7;
            targerTime = 250;
            eliPic.SetActive(true);
        }
        if (AnimalSelection.eli == 5)
        {
            noOfFriend = 8;
            targerTime = 160;
            eliPic.SetActive(true);
        }
        //%%%%%%%%%%%%%%%%%%
        if (AnimalSelection.bear == 1)
        {
            noOfFriend = 5;
            targerTime = 120;
            bearPic.SetActive(true);
        }
        if (AnimalSelection.bear == 2)
        {
            noOfFriend = 7;
            targerTime = 180;
            bearPic.SetActive(true);
        }
        if (AnimalSelection.bear == 3)
        {
            noOfFriend = 10;
            targerTime = 220;
            bearPic.SetActive(true);
        }
        if (AnimalSelection.bear == 4)
        {
            noOfFriend = 10;
            targerTime = 250;
            bearPic.SetActive(true);
        }
        if (AnimalSelection.bear == 5)
        {
            noOfFriend = 10;
            targerTime = 120;
            bearPic.SetActive(true);
        }
        //%%%%%%%%%%%%%%%%%%
        if (AnimalSelection.cow == 1)
        {
            noOfFriend = 5;
            targerTime = 140;
            cowPic.SetActive(true);
        }
        if (AnimalSelection.cow == 2)
        {
            noOfFriend = 8;
            targerTime = 170;
            cowPic.SetActive(true);
        }
        if (AnimalSelection.cow == 3)
        {
            noOfFriend = 8;
            targerTime = 210;
            cowPic.SetActive(true);
        }
        if (AnimalSelection.cow == 4)
        {
            noOfFriend = 9;
            targerTime = 220;
            cowPic.SetActive(true);
        }
        if (AnimalSelection.cow == 5)
        {
            noOfFriend = 9;
            targerTime = 130;
            cowPic.SetActive(true);
        }
        //%%%%%%%%%%%%%%%%%%
        if (AnimalSelection.rino == 1)
        {
            noOfFriend = 5;
            targerTime = 140;
            rihnoPic.SetActive(true);
        }
        if (AnimalSelection.rino == 2)
        {
            noOfFriend = 8;
            targerTime = 180;
            rihnoPic.SetActive(true);
        }
        if (AnimalSelection.rino == 3)
        {
            noOfFriend = 8;
            targerTime = 210;
            rihnoPic.SetActive(true);
        }
        if (AnimalSelection.rino == 4)
        {
            noOfFriend = 9;
            targerTime = 250;
            rihnoPic.SetActive(true);
        }
        if (AnimalSelection.rino == 5)
        {
            noOfFriend = 9;
            targerTime = 120;
            rihnoPic.SetActive(true);
        }
        //%%%%%%%%%%%%%%%%%%
        if (AnimalSelection.boar == 1)
        {
            noOfFriend = 8;
            targerTime = 160;
            boarPic.SetActive(true);
        }
        if (AnimalSelection.boar == 2)
        {
            noOfFriend = 9;
            targerTime = 190;
            boarPic.SetActive(true);
        }
        if (AnimalSelection.boar == 3)
        {
            noOfFriend = 12;
            targerTime = 210;
            boarPic.SetActive(true);
        }
        if (AnimalSelection.boar == 4)
        {
            noOfFriend = 8;
            targerTime = 220;
            boarPic.SetActive(true);
        }
        if (AnimalSelection.boar == 5)
        {
            noOfFriend = 8;
            targerTime = 110;
            boarPic.SetActive(true);
        }
        //%%%%%%%%%%%%%%%%%%
        StartCoroutine(LevelTimeDisplay(targerTime));
      

    }

    // Update is called once per frame
    void Update()
    {

        // Searching by tag each frame means that a destroyed or deactivated tagged object drops
        // out of the count on the next frame.
        Animals = GameObject.FindGameObjectsWithTag("Enemy");
        Frinds= GameObject.FindGameObjectsWithTag("Friend");
        print(Animals.Length);
        print(Frinds.Length);
     
    // A win means no object tagged "Enemy" is left. A scene with no enemies counts as a win on the
    // first frame. The first result met, win or loss, is the level's only one: its coroutine
    // starts once.
    if (Animals.Length ==0 && !checkLevel && !checkFail)
        {
            StartCoroutine("Complete");
            checkLevel = true;
        }
        // A loss means either protected animals dropped below noOfFriend or the clock reached
        // zero. A win met first, even on the same frame, keeps it from counting.
        if(!checkLevel && !checkFail && (Frinds.Length< noOfFriend ||TimeOver))
        {
            StartCoroutine("Fail");
            checkFail = true;
        }

        // This block runs on every frame after a win and rewrites the same key. Level n sets the
        // key for level n plus 1 to 1, so hipo level 3 writes h4 and boar level 1 writes bo2,
        // while level 5 writes nothing.
        if(checkLevel)
        {
            if (AnimalSelection.hipo == 1)
            {
                PlayerPrefs.SetInt("h2", 1);
            }
            if (AnimalSelection.hipo == 2)
            {
                PlayerPrefs.SetInt("h3", 1);
            }
            if (AnimalSelection.hipo == 3)
            {
                PlayerPrefs.SetInt("h4", 1);
            }
            if (AnimalSelection.hipo == 4)
            {
                PlayerPrefs.SetInt("h5", 1);
            }
        //=========================
            if (AnimalSelection.deer == 1)
            {
                PlayerPrefs.SetInt("d2", 1);
            }
            if (AnimalSelection.deer == 2)
            {
                PlayerPrefs.SetInt("d3", 1);
            }
            if (AnimalSelection.deer == 3)
            {
                PlayerPrefs.SetInt("d4", 1);
            }
            if (AnimalSelection.deer == 4)
            {
                PlayerPrefs.SetInt("d5", 1);
            }
        //=========================
            if (AnimalSelection.zebra == 1)
            {
                PlayerPrefs.SetInt("z2", 1);
            }
            if (AnimalSelection.zebra == 2)
            {
                PlayerPrefs.SetInt("z3", 1);
            }
            if (AnimalSelection.zebra == 3)
            {
                PlayerPrefs.SetInt("z4", 1);
            }
            if (AnimalSelection.zebra == 4)
            {
                PlayerPrefs.SetInt("z5", 1);
            }
        //==========================
            if (AnimalSelection.eli == 1)
            {
                PlayerPrefs.SetInt("e2", 1);
            }
            if (AnimalSelection.eli == 2)
            {
                PlayerPrefs.SetInt("e3", 1);
            }
            if (AnimalSelection.eli == 3)
            {
                PlayerPrefs.SetInt("e4", 1);
            }
            if (AnimalSelection.eli == 4)
            {
                PlayerPrefs.SetInt("e5", 1);
            }
        //==========================
            if (AnimalSelection.bear == 1)
            {
                PlayerPrefs.SetInt("b2", 1);
            }
            if (AnimalSelection.bear == 2)
            {
                PlayerPrefs.SetInt("b3", 1);
            }
            if (AnimalSelection.bear == 3)
            {
                PlayerPrefs.SetInt("b4", 1);
            }
            if (AnimalSelection.bear == 4)
            {
                PlayerPrefs.SetInt("b5", 1);
            }
        //==============================
            if (AnimalSelection.cow == 1)
            {
                PlayerPrefs.SetInt("c2", 1);
            }
            if (AnimalSelection.cow == 2)
            {
                PlayerPrefs.SetInt("c3", 1);
            }
            if (AnimalSelection.cow == 3)
            {
                PlayerPrefs.SetInt("c4", 1);
            }
            if (AnimalSelection.cow == 4)
            {
                PlayerPrefs.SetInt("c5", 1);
            }
        //==============================
            if (AnimalSelection.rino == 1)
            {
                PlayerPrefs.SetInt("r2", 1);
            }
            if (AnimalSelection.rino == 2)
            {
                PlayerPrefs.SetInt("r3", 1);
            }
            if (AnimalSelection.rino == 3)
            {
                PlayerPrefs.SetInt("r4", 1);
            }
            if (AnimalSelection.rino == 4)
            {
                PlayerPrefs.SetInt("r5", 1);
            }
        //=============================
            if (AnimalSelection.boar == 1)
            {
                PlayerPrefs.SetInt("bo2", 1);
            }
            if (AnimalSelection.boar == 2)
            {
                PlayerPrefs.SetInt("bo3", 1);
            }
            if (AnimalSelection.boar == 3)
            {
                PlayerPrefs.SetInt("bo4", 1);
            }
            if (AnimalSelection.boar == 4)
            {
                PlayerPrefs.SetInt("bo5", 1);
            }

        }
    }

    /// <summary>
    /// It waits three seconds of scaled time before showing the end panel, and the level keeps
    /// running meanwhile. While pause() holds Time.timeScale at 0, the wait does not advance.
    /// </summary>
    IEnumerator Complete()
    { 
        yield return new WaitForSeconds(3);
        completePanel.SetActive(true);
        canvasButtons.SetActive(false);
        plyerOff.SetActive(false);
        animalKill.SetActive(false);
        cam.SetActive(true);
        // ad is cleared after the first call, so the ADManager calls in Complete and Fail run once
        // per scene at most.
        if (ad)
        {

            ADManager.Paused();
            ADManager.ShowNativeBanner_Large(300, 300, 7, "Large");
            ad = false;
        }
    }

    /// <summary>
    /// Fail follows the same sequence as Complete, but it shows failPanel and calls
    /// ADManager.Failed instead of ADManager.Paused.
    /// </summary>
    IEnumerator Fail()
    { 
        yield return new WaitForSeconds(3);
        failPanel.SetActive(true);
        canvasButtons.SetActive(false);
        plyerOff.SetActive(false);
        animalKill.SetActive(false);
        cam.SetActive(true);
        if (ad)
        {

            ADManager.Failed();
            ADManager.ShowNativeBanner_Large(300, 300, 7, "Large");
            ad = false;
        }
    }
    private GameObject ausioSource;
    public AudioClip click;

    /// <summary>
    /// The AudioSource calls below run after the load request. A load started with LoadLevel takes
    /// effect at the end of the frame, so these lines still run. Both first restore normal time, as
    /// resume() does, since a level left from the pause panel still has Time.timeScale at 0.
    /// </summary>
    public void restart()
    {
        Time.timeScale = 1;
        Application.LoadLevel(Application.loadedLevel);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);

    }
    /// <summary>
    /// Loads the Loading scene, whose script moves on to Menu after its waits.
    /// </summary>
    public void home()
    {
        Time.timeScale = 1;
        Application.LoadLevel("Loading");
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
    /// <summary>
    /// Reverses pause() step by step. Restoring Time.timeScale lets the WaitForSeconds waits in
    /// LevelTimeDisplay, Complete and Fail advance again, and the "Large" banner from pause() is
    /// hidden.
    /// </summary>
    public void resume()
    {
        Time.timeScale = 1;
        ADManager.HideNativeBanner("Large");
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        pausePanel.SetActive(false);
        canvasButtons.SetActive(true);
        animalKill.SetActive(true);
        cam.SetActive(false);
        plyerOff.SetActive(true);
    }
    /// <summary>
    /// Time.timeScale is set to 0 last. From then on the countdown and the end coroutines stop
    /// advancing until resume(), restart() or home() sets it back to 1.
    /// </summary>
    public void pause()
    {
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        pausePanel.SetActive(true);
        canvasButtons.SetActive(false);
        cam.SetActive(true);
        plyerOff.SetActive(false);
        animalKill.SetActive(false);
        ADManager.Paused();
        ADManager.ShowNativeBanner_Large(300, 300, 7, "Large");
        print("pause");
        Time.timeScale = 0;

    }
    /// <summary>
    /// Plays the click, then opens an external store page.
    /// </summary>
    public void more()
    {

        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        Application.OpenURL("https://play.google.com/store/apps/developer?id=ExampleStudio");
        
    }
    /// <summary>
    /// Loads the AnimalSelection scene without changing Time.timeScale.
    /// </summary>
    public void nextLevel()
    {
        Application.LoadLevel("AnimalSelection");
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }

    /// <summary>
    /// Counts down once per second and shows "0M:SS". For example, with time 150, minute starts at
    /// 2 and the first tick shows 149 as "02:29". At 120 the display shows "02:00", and at 119
    /// minute drops to 1 and the display shows "01:59". The single leading "0" assumes fewer than
    /// 10 minutes; the largest limit set in Start is 300 seconds, which is 5 minutes.
    /// </summary>
    public IEnumerator LevelTimeDisplay(int time)
    {

        // minute is taken once from the start value, for example 150 / 60 = 2, and is only
        // decreased inside the loop.
        int minute = time / 60;
        // When time starts at 0 or below, the loop is skipped and the end state is set at once.
        while (time > 0)
        { 
            time--;
            // Minutes are counted down separately, not recomputed from time, and drop each time
            // the seconds go below a whole minute (59 past it).
            if (time % 60 == 59)
            { 
                minute--;
            }
            // From one minute up, the seconds shown are time mod 60. Below 10 they are zero-padded,
            // so 125 shows as "02:05".
            if (time >= 60)
            {
                // time - (time / 60) * 60 uses integer division and equals time % 60, so 139 gives
                // 139 - 120 = 19 and shows "02:19". Below 60 seconds minute is already 0, so 45
                // shows "00:45" and 7 shows "00:07".
                if ((time - ((time / 60) * 60)) > 9)
                    TimeDisplay.text = "0" + minute + ":" + (time - ((time / 60) * 60));
                else
                    TimeDisplay.text = "0" + minute + ":0" + (time - ((time / 60) * 60));

            }
            else if (time > 9)
                TimeDisplay.text = "0" + minute + ":" + time;
            else TimeDisplay.text = "0" + minute + ":0" + time;
            // Each value is written before this wait, so it stays on screen for about one second.
            yield return new WaitForSeconds(1.0f);
        }

        // This is reached one second after the loop shows "00:00". Update reads TimeOver on its
        // next frame and starts Fail, unless a win was already latched.
        TimeDisplay.text = "00:00";
        TimeOver = true;


    }
    /// <summary>
    /// stunt, truck, parkingCar and parkingBus only open external store pages, without the click
    /// sound that the other button methods play.
    /// </summary>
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
    public void parkingBus()
    {

        Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.bus.parking.dangrous.driving.simulation");

    }

}
