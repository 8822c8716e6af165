/*
 * Boots the game screen and then handles per-frame input. Start restores saved progress from
 * PlayerPrefs into the static Data store, creates a five-digit battle ID if none is saved, and in
 * pro mode loads player names. It then calls SetNewGame, requests ads in the free version, adds
 * three audio sources, and scales the background quad and field to the camera. Update turns touch
 * drags into scrolling with inertia and counts down two slide-in offsets frame by frame. It also
 * maps the Android back key from the current status screen to its parent screen, using the shared
 * status integer that selects what is shown.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Text;
using System.Security.Cryptography;
using GoogleMobileAds.Api;

public partial class Menu : MonoBehaviour
{
    public int einzelTeam;
    public int einzelGegner;
    public int einzelIndex;
    public int emModus;
    public bool proVersion;
    public GameObject field;
    public GameObject quad;
    public Animator animator;
    public AudioClip[] aClipFx;
    public AudioClip[] aClipAtmo;
    public AudioSource asFx;
    public AudioSource asFx2;
    public AudioSource asAtmo;
    public Texture2D bg;
    public Texture2D bgMenu;
    public Texture2D[] flags;
    public Texture2D[] stars;
    public Texture2D[] starsPower;
    public Texture2D starsPowerMin;
    public Texture2D achtung;
    public Texture2D imgReserve;
    public Texture2D[] imgWin;
    public Texture2D[] stadionCard;
    public Texture2D tab1;
    public Texture2D tab2;
    public Texture2D tab3;
    public Texture2D tab4;
    public Texture2D tex1;
    public Texture2D tex2;
    public Texture2D tex3;
    public Texture2D tex4;
    public Texture2D marker;
    public Texture2D markerBig;
    public Texture2D texPaper;
    public Texture2D texPaperBG;
    public Texture2D paperImg;
    public Texture2D feld;
    public Texture2D stadion;
    public Texture2D[] spiel;
    public Texture2D[] spielTrikot1;
    public Texture2D[] spielTrikot2;
    public Texture2D[] spielShadow;
    public Texture2D[] startBG;
    public Texture2D tickerIcon;
    public Texture2D imgVerlauf;
    public Texture2D[] tm;
    public Texture2D[] ta;
    public Texture2D[] tc;
    public Texture2D[] tp;
    public Texture2D[] imgLang;
    public Texture2D[] smiley;
    private int smileyBtn0;
    private bool smileyShow;
    public AudioSource fxSound;
    public AudioClip backMusic;
    public Team team;
    public Calc calc;
    public Statistik stat;
    public int emMaster;
    public int[] gameShare;
    public int[] tickerTest;
    public GUIStyle myLabelStyle;
    public GUIStyle myStyle;
    public GUIStyle myStyleMin;
    public GUIStyle myStyleBtn;
    public GUIStyle myStyleBtnSmall;
    public GUIStyle GUIStyle4Label;
    public GUIStyle myStyleTicker;
    public GUIStyle paperStyle1;
    public GUIStyle paperStyle2;
    public GUIStyle styleTab1;
    public GUIStyle styleTab2;
    public GUIStyle styleText1;
    public GUIStyle styleTab3;
    public GUIStyle styleText3;
    public GUIStyle styleTab4;
    public GUIStyle styleTut;
    public GUIContent mgc;
    public float paperHeight;
    public int goal1;
    public int goal2;
    public int tickerPointer;
    public int tickerImg;
    public int minute;
    public int[] matchTime;
    public GameObject[] platz;
    public int curTeam;
    public int numColor;
    public int spt;
    public int sptPara;
    public int curTrikot;
    public int curForm;
    public int setPosPara;
    /// <summary>
    /// Screen selector shared with the drawing code; in Update's back-key mapping, 0 is the top
    /// level that most screens return to.
    /// </summary>
    public int status;
    private IEnumerator coroutine;
    private Vector2 scrollPosition;
    private Touch touch;
    /// <summary>
    /// Top offset of the layout in pixels. It equals startPosMerker plus the current startPosSlide
    /// value while startPosCnt counts down.
    /// </summary>
    private int startPos;
    /// <summary>
    /// Base top offset: 0 in pro mode, or the banner height that RequestBanner computes.
    /// </summary>
    private int startPosMerker;
    /// <summary>
    /// Index into startPosSlide that Update reads once per frame and then decrements; when it is
    /// negative, the slide stops. Its default of 0 means the first frame applies an offset of 0.
    /// </summary>
    private int startPosCnt;
    private int horiPos;
    /// <summary>
    /// Counts mouse-down events until the next mouse-up. pressMerk records scrollPosition.y only on
    /// the first of them.
    /// </summary>
    private int press;
    private float pressMerk;
    /// <summary>
    /// Status that the back key returns to from status 300.
    /// </summary>
    private int terminRet;
    private int terminIndex;
    private int cur1;
    private int cur2;
    private int trainingMode;
    private HighScore hs;
    public InterstitialAd interstitial;
    public bool advActive;
    public AniMatch aniScript;
    public Vector3 fieldScale;
    /// <summary>
    /// scrollDelta, scrollSpeed and scrollDir carry the last drag into frames without touches, so
    /// the list keeps gliding after release.
    /// </summary>
    private float scrollDelta;
    private float scrollSpeed;
    private int scrollDir;
    private bool taste;
    private float scrollStart;
    private float scrollHight;
    /// <summary>
    /// Cached once in Start, so a later change of screen size is not reflected in the touch-band
    /// test.
    /// </summary>
    private float screenHeight;
    private int teamRet;
    private Color oldColor;
    /// <summary>
    /// startFinalCnt and startFinalPos work like startPosCnt and startPos, but walk startPosFinal.
    /// </summary>
    private int startFinalCnt;
    private int startFinalPos;
    public int tutMode = 1;
    public bool tutStart = true;
    private int smileyBtn1 = 3;
    private int smileyBtn2 = 4;
    private bool fx = true;
    private bool atmo = true;
    private bool music = true;
    private bool vibra = true;
    public int[] curMatch = new int[3];
    public bool trainerInput = true;
    public int language = 1;
    public string verb = string.Empty;
    public string adjektiv = string.Empty;
    public string coachVerb = string.Empty;
    public List<TickerItem> ticker = new List<TickerItem>();
    public List<TickerItem> tickerVerl = new List<TickerItem>();
    public List<TickerItem> tickerElfer = new List<TickerItem>();
    public List<TickerItem> listMatchData = new List<TickerItem>();
    public List<TickerItem> tickerShow = new List<TickerItem>();
    public int hz = 1;
    private int[] stern = new int[4];
    public string coachDataBuffer = string.Empty;
    /// <summary>
    /// Six identical rows of seven values.
    /// </summary>
    public int[,] reserve = new int[,]
    {
        {17, 11, 12, 13, 14, 15, 16},
        {17, 11, 12, 13, 14, 15, 16},
        {17, 11, 12, 13, 14, 15, 16},
        {17, 11, 12, 13, 14, 15, 16},
        {17, 11, 12, 13, 14, 15, 16},
        {17, 11, 12, 13, 14, 15, 16}
    };
    private int btnFx = 95;
    private int btnAtmo = 95;
    private int btnMusic = 95;
    private int btnVibra = 95;
    /// <summary>
    /// Index 2 of aTimerSpeed is 0.5, which matches the initial timerSpeed.
    /// </summary>
    private int timerSpeedIndex = 2;
    private float timerSpeed = 0.5f;
    public bool powerEcht = true;
    private float[] aTimerSpeed = new float[] { 1f, 0.7f, 0.5f, 0.2f, 0f };
    public Vector2 scrollPos = Vector2.zero;
    /// <summary>
    /// Update walks this table from its last index down to 0, so the layout starts 256 pixels lower
    /// and the offset halves each frame: 256, 128, 64 … 1, 0 over ten frames.
    /// </summary>
    private int[] startPosSlide = new int[] { 0, 1, 2, 4, 8, 16, 32, 64, 128, 256 };
    /// <summary>
    /// Only the first ten entries form the halving slide, from -256 up to 0. Any larger start index
    /// holds startFinalPos at startPosMerker - 2000 until the count reaches 9.
    /// </summary>
    private int[] startPosFinal = new int[]
    {
        0, -1, -2, -4, -8, -16, -32, -64, -128, -256,
        -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000,
        -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000,
        -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000,
        -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000,
        -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000,
        -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000,
        -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000,
        -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000,
        -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000, -2000,
        -2000, -2000, -2000, -2000
    };
    private int position = -1;
    private int[] answer = new int[5];
    private bool winShow = true;
    private bool winSound = true;

    void Start()
    {
        // Keeps the display on while the game runs.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // Copies the inspector flag into the static Data store for code that reads it from there.
        Data.proVersion = proVersion;
        screenHeight = Screen.height;
        hs = GetComponent<HighScore>();
        animator = field.GetComponent<Animator>();
        aniScript = field.GetComponent<AniMatch>();
        field.SetActive(false);

        // Language stays 1 unless the system language is German, in which case it is 0.
        if (Application.systemLanguage == SystemLanguage.German)
        {
            language = 0;
        }

        if (PlayerPrefs.HasKey("CoachData"))
        {
            // CoachData holds integers joined by '|', and part i goes to Data.coachData[i]. A
            // non-numeric part makes int.Parse throw, and so does a part beyond the array's
            // length. Index 20 supplies Data.punkte.
            string[] coachParts = PlayerPrefs.GetString("CoachData").Split('|');
            for (int i = 0; i < coachParts.Length; i++)
            {
                Data.coachData[i] = int.Parse(coachParts[i]);
            }
            Data.punkte = Data.coachData[20];
        }

        if (PlayerPrefs.HasKey("EMData"))
        {
            string[] emParts = PlayerPrefs.GetString("EMData").Split('|');
            for (int i = 0; i < emParts.Length; i++)
            {
                Data.emData[i] = int.Parse(emParts[i]);
            }
        }

        if (PlayerPrefs.HasKey("PriList"))
        {
            // The private list is stored as a single comma-separated string.
            Data.privateList = PlayerPrefs.GetString("PriList").Split(',');
        }

        if (PlayerPrefs.HasKey("BattleID"))
        {
            Data.battleID = PlayerPrefs.GetString("BattleID");
        }
        // Random.Range excludes its upper bound for ints, so a new ID lies in 10000–99999. It is
        // saved at once, so the same ID is reused on later launches.
        if (Data.battleID == string.Empty)
        {
            int newBattleId = UnityEngine.Random.Range(10000, 100000);
            Data.battleID = newBattleId.ToString();
            PlayerPrefs.SetString("BattleID", Data.battleID);
        }

        if (PlayerPrefs.HasKey("CurCoach"))
        {
            Data.curCoach = PlayerPrefs.GetString("CurCoach");
            // Once a non-empty coach name is saved, trainerInput is turned off.
            if (Data.curCoach != string.Empty)
            {
                trainerInput = false;
            }
        }
        if (PlayerPrefs.HasKey("userID"))
        {
            Data.userID = PlayerPrefs.GetString("userID");
        }
        if (PlayerPrefs.HasKey("deviceID"))
        {
            Data.deviceID = PlayerPrefs.GetString("deviceID");
        }
        // A user ID is requested from HighScore only when a coach exists but no user ID has been
        // saved yet.
        if (Data.curCoach != string.Empty && Data.userID == string.Empty)
        {
            hs.GetUserID();
        }

        // The mere presence of the "tut" key turns the tutorial off; its value is not read.
        if (PlayerPrefs.HasKey("tut"))
        {
            tutMode = 0;
        }

        if (proVersion)
        {
            if (PlayerPrefs.HasKey("PlayerName"))
            {
                // Entries are separated by '#' and each is "name|number". The loop reads exactly
                // 288 entries, so a shorter saved string throws, and so does an entry without '|'.
                // The number is parsed into Data.playerData[i, 1].
                string[] players = PlayerPrefs.GetString("PlayerName").Split('#');
                for (int i = 0; i < 288; i++)
                {
                    string[] entry = players[i].Split('|');
                    Data.playerNameList[i, 0] = entry[0];
                    Data.playerNameList[i, 1] = entry[1];
                    Data.playerName[i] = entry[0];
                    Data.playerData[i, 1] = int.Parse(entry[1]);
                }
            }
            else
            {
                // With nothing saved, the editable list is seeded from the built-in names and
                // values.
                for (int i = 0; i < 288; i++)
                {
                    Data.playerNameList[i, 0] = Data.playerName[i];
                    Data.playerNameList[i, 1] = Data.playerData[i, 1].ToString();
                }
            }
        }

        // Runs before the layout below, which depends on startPos.
        SetNewGame();

        // Pro mode has no banner, so the offsets are 0. Otherwise RequestBanner sets both offsets
        // to the banner height.
        if (proVersion)
        {
            startPos = 0;
            startPosMerker = 0;
        }
        else
        {
            RequestBanner();
        }

        // The ambience source loops from the start at volume 0.2. The two effect sources are only
        // prepared at 0.5 and are not played here.
        asAtmo = gameObject.AddComponent<AudioSource>();
        asAtmo.clip = aClipAtmo[0];
        asAtmo.loop = true;
        asAtmo.Play();
        asAtmo.volume = 0.2f;

        asFx = gameObject.AddComponent<AudioSource>();
        asFx.clip = aClipFx[0];
        asFx.volume = 0.5f;

        asFx2 = gameObject.AddComponent<AudioSource>();
        asFx2.clip = aClipFx[0];
        asFx2.volume = 0.5f;

        // An orthographic camera shows 2 × size world units vertically, and the width follows the
        // aspect ratio. For example, size 5 on a 1080×1920 screen gives 10 × 5.625, and the field
        // scale becomes 5.625 × 0.097 ≈ 0.546.
        float worldHeight = Camera.main.orthographicSize * 2f;
        float worldWidth = worldHeight * Screen.width / Screen.height;
        quad.transform.localScale = new Vector3(worldWidth, worldHeight, 1f);
        fieldScale = new Vector3(worldWidth * 0.097f, worldWidth * 0.097f, 1f);
        field.transform.localScale = fieldScale;
        // Centers the field horizontally and places it startPos + 0.3125 × width pixels below the
        // top edge. For example, on a screen 1080 pixels wide with startPos 0, that is 337.5
        // pixels down.
        field.transform.position = Camera.main.ScreenToWorldPoint(
            new Vector3(Screen.width * 0.5f, Screen.height - startPos - Screen.width * 0.3125f, 1f));
    }

    /// <summary>
    /// Loads a top banner and pushes the layout down by its height, then preloads the first
    /// interstitial.
    /// </summary>
    private void RequestBanner()
    {
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
        BannerView bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
        // Converts 55 density-independent units to pixels: at 320 dpi this is 55 × 2 = 110 pixels.
        // If Screen.dpi reports 0, the offset becomes 0.
        startPosMerker = (int)(55f * (Screen.dpi / 160f));
        startPos = startPosMerker;
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
        CreateAdvertising();
    }

    /// <summary>
    /// Each call replaces the interstitial field with a newly created ad and starts loading it.
    /// </summary>
    public void CreateAdvertising()
    {
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
        interstitial = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
    }

    /// <summary>
    /// Shows the interstitial only if it has finished loading. In every non-pro case it then clears
    /// advActive and loads a fresh one, whether or not the old one was shown.
    /// </summary>
    public void ShowAdvertising()
    {
        if (proVersion)
        {
            return;
        }
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
        advActive = false;
        CreateAdvertising();
    }

    void Update()
    {
        // Only the first touch scrolls, and only while it lies inside the scroll band; touch y
        // counts from the bottom, so screenHeight - y converts it to a top-down offset.
        if (Input.touchCount > 0)
        {
            Touch firstTouch = Input.touches[0];
            if (firstTouch.phase == TouchPhase.Moved
                && screenHeight - firstTouch.position.y > scrollStart
                && screenHeight - firstTouch.position.y < scrollStart + scrollHight)
            {
                // Rescales the touch movement from the touch's own time step to the frame's time
                // step. For example, a 0.016 s frame and a 0.008 s touch step give a factor of 2.
                // A zero touch step yields infinity or NaN, so it falls back to 1.
                float speedFactor = Time.deltaTime / firstTouch.deltaTime;
                if (speedFactor == 0f || float.IsNaN(speedFactor) || float.IsInfinity(speedFactor))
                {
                    speedFactor = 1f;
                }
                Vector2 delta = firstTouch.deltaPosition * speedFactor;
                scrollPosition.y += delta.y;
                scrollDelta = delta.y;
                // Direction and absolute speed are kept so that the inertia branch can continue
                // the motion once the finger lifts.
                scrollDir = scrollDelta > 0f ? 1 : -1;
                scrollSpeed = Mathf.Abs(delta.y);
            }
        }
        else if (scrollSpeed > 0f)
        {
            // Inertia moves the list by a fixed number of pixels per frame and reduces the speed
            // by 200 per second. At 60 fps that is about 3.3 less per frame, so a speed of 20
            // fades in about six frames.
            if (scrollDir == 1)
            {
                scrollPosition.y += scrollSpeed;
            }
            else if (scrollDir == -1)
            {
                scrollPosition.y -= scrollSpeed;
            }
            scrollSpeed -= 200f * Time.deltaTime;
        }

        // Advances the slide-in animation by one table step per frame.
        if (startPosCnt >= 0)
        {
            startPos = startPosMerker + startPosSlide[startPosCnt];
            horiPos = startPosSlide[startPosCnt];
            startPosCnt--;
        }

        if (startFinalCnt >= 0)
        {
            startFinalPos = startPosMerker + startPosFinal[startFinalCnt];
            startFinalCnt--;
        }

        // Mouse events also fire for touches on mobile, so this records where the scroll stood
        // when a press began.
        if (Input.GetMouseButtonDown(0))
        {
            press++;
            if (press == 1)
            {
                pressMerk = scrollPosition.y;
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            press = 0;
        }

        // taste latches the back key: the action fires once per press and rearms only on a frame
        // when the key is up, so holding it does not step back several screens.
        if (Application.platform == RuntimePlatform.Android)
        {
            if (Input.GetKey(KeyCode.Escape))
            {
                if (taste)
                {
                    taste = false;
                    // These screens return to the top level, resetting the scroll and restarting
                    // the slide-in from 256 pixels.
                    if (status == 1 || status == 2 || status == 3 || status == 4 || status == 5
                        || status == 8 || status == 10 || status == 20 || status == 21)
                    {
                        scrollPosition = Vector2.zero;
                        startPosCnt = startPosSlide.Length - 1;
                        status = 0;
                    }
                    else if (status == 6)
                    {
                        // Leaving screen 6 also shows the interstitial if one is marked as
                        // pending.
                        if (advActive)
                        {
                            ShowAdvertising();
                        }
                        scrollPosition = Vector2.zero;
                        startPosCnt = startPosSlide.Length - 1;
                        status = 0;
                    }
                    else if (status == 51 || status == 52 || status == 53 || status == 54 || status == 55)
                    {
                        scrollPosition = Vector2.zero;
                        startPosCnt = startPosSlide.Length - 1;
                        status = 5;
                    }
                    else if (status == 81)
                    {
                        scrollPosition = Vector2.zero;
                        startPosCnt = startPosSlide.Length - 1;
                        status = 8;
                    }
                    else if (status == 100 || status == 201 || status == 310)
                    {
                        scrollPosition = Vector2.zero;
                        startPosCnt = startPosSlide.Length - 1;
                        status = 20;
                    }
                    else if (status == 200)
                    {
                        scrollPosition = Vector2.zero;
                        startPosCnt = startPosSlide.Length - 1;
                        status = 21;
                    }
                    else if (status == 300)
                    {
                        scrollPosition = Vector2.zero;
                        startPosCnt = startPosSlide.Length - 1;
                        status = terminRet;
                    }
                }
            }
            else
            {
                taste = true;
            }
        }
    }
}
