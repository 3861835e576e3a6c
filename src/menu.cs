/*
 * Holds the state of a Unity menu component: references to menu screens, GUITexture buttons,
 * camera target objects, and the Materials used for jerseys, helmets and car colours, together
 * with flags and fixed position vectors. Public instance fields are serialized by Unity and are
 * normally set in the Inspector. Static fields belong to the class rather than to one component,
 * so every instance shares them and they keep their values across scene loads. The class name must
 * match the file name, menu.cs, for Unity to attach it as a component.
 */
using UnityEngine;

public partial class menu : MonoBehaviour {

	/// <summary>
	/// Static and starting at 1 rather than 0, so a count read before any assignment is already 1
	/// and carries over between scenes.
	/// </summary>
	public static int carcount=1;
	/// <summary>
	/// Static string with no initializer, so it is null until assigned. Code comparing it should
	/// handle null.
	/// </summary>
	public static string selectedcar;
	/// <summary>
	/// The private GameObject fields from here down to upgradepage are not serialized. They are
	/// null until code assigns them, and the Inspector cannot set them.
	/// </summary>
	private GameObject car1;
	private GameObject car2;
	private GameObject car3;
	private GameObject car4;
	private GameObject car5;
	
	private GameObject maincampos;
	private GameObject upgradecampos;
	GameObject titlegui;
	GameObject mainmenugui;
	GameObject firstplaybtn;
	GameObject menuheadergui;
	GameObject optionsgui;
	GameObject optionsfootergui;
	GameObject gamemodescreen;
	
	GameObject levelselectiong;
	
	GameObject upgradepage;
	
	/// <summary>
	/// The ten levelselectbtn textures and their ten color partners are public and serialized. Each
	/// slot is empty until it is wired in the Inspector.
	/// </summary>
	public GameObject levelselectdots;
	public GUITexture levelselectbtn1;
	public GUITexture levelselectbtn2;
	public GUITexture levelselectbtn3;
	public GUITexture levelselectbtn4;
	public GUITexture levelselectbtn5;
	public GUITexture levelselectbtn6;
	public GUITexture levelselectbtn7;
	public GUITexture levelselectbtn8;
	public GUITexture levelselectbtn9;
	public GUITexture levelselectbtn10;
	
	public GUITexture levelselectbtn1color;
	public GUITexture levelselectbtn2color;
	public GUITexture levelselectbtn3color;
	public GUITexture levelselectbtn4color;
	public GUITexture levelselectbtn5color;
	public GUITexture levelselectbtn6color;
	public GUITexture levelselectbtn7color;
	public GUITexture levelselectbtn8color;
	public GUITexture levelselectbtn9color;
	public GUITexture levelselectbtn10color;
	
	private GameObject car1upgrade;
	private GameObject car2upgrade;
	private GameObject car3upgrade;
	private GameObject car4upgrade;
	private GameObject car5upgrade;
	
	
	
	private GUITexture menuplaybtn;
	private GUITexture settingsbtn;
	
	/// <summary>
	/// Static GUITexture references are shared by every menu instance. They are not serialized, so
	/// they stay null until code assigns them, and they survive a scene load.
	/// </summary>
	public static GUITexture level1img;
	public static GUITexture level2img;
	public static GUITexture level3img;
	public static GUITexture level4img;
	public static GUITexture level5img;
	public static GUITexture level6img;
	public static GUITexture level7img;
	public static GUITexture level8img;
	public static GUITexture level9img;
	public static GUITexture level10img;
	
	public static GUITexture levelback;
	public static GUITexture levelscreen;
	
	/// <summary>
	/// Lock textures run from lock2 to lock10, so there are nine of them. No lock field exists for
	/// level 1, unlike the ten level images above.
	/// </summary>
	public static GUITexture lock2;
	public static GUITexture lock3;
	public static GUITexture lock4;
	public static GUITexture lock5;
	public static GUITexture lock6;
	public static GUITexture lock7;
	public static GUITexture lock8;
	public static GUITexture lock9;
	public static GUITexture lock10;
	
	
	/// <summary>
	/// Static and uninitialized, so it is null until a level name is stored in it.
	/// </summary>
	public static string selectedlevl;

	
	
	public GUITexture gameplay;
	public GUITexture optionsback;
	
	public GameObject settingscreen;

	public GameObject upgardescreen;
	
	public GUITexture upgradeback;
	
	public GUITexture upgradebtn;
	public GUITexture upgradenext;
	public GUITexture upgradeprev;
	
	public GUITexture upbuybtn;
	
	public GameObject playcammove;
	public GameObject helmetcammove;
	public GameObject helmetcammove2;
	public GameObject helmetcammove3;
	public GameObject helmetcammove4;
	public GameObject helmetcammove5;
	
	public GameObject jerseycammove;
	public GameObject jerseycammove2;
	public GameObject jerseycammove3;
	public GameObject jerseycammove4;
	public GameObject jerseycammove5;
	
	public GameObject levelcammove;
	
	public GameObject carscammove;
	public GameObject car1cammove;
	public GameObject car2cammove;
	public GameObject car3cammove;
	public GameObject car4cammove;
	public GameObject car5cammove;
	
	public GameObject leveltomaincammove;
	
	/// <summary>
	/// Each camera-target GameObject declared above (helmet, jersey, level, cars, leveltomain) has
	/// a bool of matching name declared here, and all of them start false. Because these are
	/// public, a value saved in the scene overrides the false initializer.
	/// </summary>
	public bool helmetcambool=false;
	public bool helmetcambool2=false;
	public bool helmetcambool3=false;
	public bool helmetcambool4=false;
	public bool helmetcambool5=false;
	
	public bool jerseycambool=false;
	public bool jerseycambool2=false;
	public bool jerseycambool3=false;
	public bool jerseycambool4=false;
	public bool jerseycambool5=false;
	
	public bool clickedonplaybtn=false;
	
	public bool levelcambool=false;
	
	public bool carscambool=false;
	public bool car1cambool=false;
	public bool car2cambool=false;
	public bool car3cambool=false;
	public bool car4cambool=false;
	public bool car5cambool=false;
	
	public bool leveltomaincambool=false;
	
	/// <summary>
	/// Public, so the serialized scene value, not the 0 written here, is what a running component
	/// starts with.
	/// </summary>
	public int presentcarvalue=0;
	
	public GUITexture select;
	public GUITexture selected;
	
	public GUITexture notenoufghmoney;
	
	public GUITexture storebtn;
	public GameObject storescreen;
	public GUITexture storeback;
	
	public GUITexture noaddbuy;
	public GUITexture allcarsbuy;
	public GUITexture alllevlescarsbuy;
	
	public GUITexture storesbg;
	public GUITexture noaddbuyscreen;
	public GUITexture allcarsbuyscreen;
	public GUITexture alllevlescarsbuyscreen;
	
	
	
	public GameObject helmetandjersey;
	public GameObject jersey;
	public GameObject helmet;
	public GameObject cars;
	
	public GUITexture helmetchoosebtn;
	public GUITexture jerseychoosebtn;
	public GUITexture carchoosenbtn;
	public GUITexture packchoosebtn;
	
	/// <summary>
	/// Static, so this flag is shared across all instances and keeps its value between scene loads.
	/// </summary>
	public static bool packchoosebool=false;
	
	public GameObject playerjersey1;
	public GameObject playerjersey2;
	public GameObject playerjersey3;
	public GameObject playerjersey4;
	public GameObject playerjersey5;
	
	public GameObject playerhelmet1;
	public GameObject playerhelmet2;
	public GameObject playerhelmet3;
	public GameObject playerhelmet4;
	public GameObject playerhelmet5;
	
	public GameObject playercar1color;
	public GameObject playercar2color;
	public GameObject playercar3color;
	public GameObject playercar4color;
	public GameObject playercar5color;
	
	public GUITexture Jerseybtn1;
	public GUITexture Jerseybtn2;
	public GUITexture Jerseybtn3;
	public GUITexture Jerseybtn4;
	public GUITexture Jerseybtn5;
	
	public GUITexture helmetbtn1;
	public GUITexture helmetbtn2;
	public GUITexture helmetbtn3;
	public GUITexture helmetbtn4;
	public GUITexture helmetbtn5;
	
	public GUITexture carbtn1;
	public GUITexture carbtn2;
	public GUITexture carbtn3;
	public GUITexture carbtn4;
	public GUITexture carbtn5;
	
	/// <summary>
	/// Five jersey Materials and five helmet Materials, assigned in the Inspector.
	/// </summary>
	public Material jersey1;
	public Material jersey2;
	public Material jersey3;
	public Material jersey4;
	public Material jersey5;
	
	public Material helmet1;
	public Material helmet2;
	public Material helmet3;
	public Material helmet4;
	public Material helmet5;
	
	/// <summary>
	/// Twenty-five car Materials form a five-by-five grid: carNcolorM is colour M for car N. For
	/// example, car3color2 is the second colour of the third car.
	/// </summary>
	public Material car1color1;
	public Material car1color2;
	public Material car1color3;
	public Material car1color4;
	public Material car1color5;
	
	public Material car2color1;
	public Material car2color2;
	public Material car2color3;
	public Material car2color4;
	public Material car2color5;
	
	public Material car3color1;
	public Material car3color2;
	public Material car3color3;
	public Material car3color4;
	public Material car3color5;
	
	public Material car4color1;
	public Material car4color2;
	public Material car4color3;
	public Material car4color4;
	public Material car4color5;
	
	public Material car5color1;
	public Material car5color2;
	public Material car5color3;
	public Material car5color4;
	public Material car5color5;
	
	public bool car1unlok=false;
	

	/// <summary>
	/// Static flags for five jerseys and five helmets, all false at start, shared across instances
	/// and scenes.
	/// </summary>
	public static bool jersey1activ=false;
	public static bool jersey2activ=false;
	public static bool jersey3activ=false;
	public static bool jersey4activ=false;
	public static bool jersey5activ=false;
	
	public static bool helmet1activ=false;
	public static bool helmet2activ=false;
	public static bool helmet3activ=false;
	public static bool helmet4activ=false;
	public static bool helmet5activ=false;
	
	/// <summary>
	/// Private and not serialized, so these five flags always start false when the component is
	/// created.
	/// </summary>
	private bool car1selectedbool=false;
	private bool car2selectedbool=false;
	private bool car3selectedbool=false;
	private bool car4selectedbool=false;
	private bool car5selectedbool=false;
	
	public string activcar;
	
	public GUITexture gameplaybtn;
	public GUITexture achievementbtn;
	public GUITexture leaderboardbtn;
	
	public GUITexture moregames;
	public GUITexture settingmoregames;
	
	public GUITexture soundon;
	public GUITexture soundoff;
	
	public GUITexture settingcreen;
	
	/// <summary>
	/// Static and true at start, so sound begins enabled and any change persists across scene loads
	/// within a run.
	/// </summary>
	public static bool soundbool=true;
	
	public bool selectbool=false;
	
	public GameObject levelsandlocks;
	
	public GUITexture car2coindetails;
	public GUITexture car3coindetails;
	public GUITexture car4coindetails;
	public GUITexture car5coindetails;
	
	/// <summary>
	/// Private counter starting at 1, not 0, and hidden from the Inspector.
	/// </summary>
	private int index=1;
	
	public GUITexture mainplaybtn;
	
	public GameObject firstcammove;
	public bool firstcambool=false;
	
	
	public GUITexture selecttracktext;
	public GUITexture upgradetext;
	public GUITexture coinsframe;
	public GUITexture settingtext;
	public GUITexture storetext;
	
	public GUITexture car1coins;
	public GUITexture car2coins;
	public GUITexture car3coins;
	public GUITexture car4coins;
	public GUITexture car5coins;
	
	public GameObject menucar;
	public GameObject menucar1;
	public GameObject charmov;
	
	public GameObject title;
	
	public GUIText coinstext;
	
	/// <summary>
	/// RaycastHit and Ray are structs, so these fields hold default values rather than null until
	/// they are assigned.
	/// </summary>
	RaycastHit hit;
	Ray ray;
	public GameObject gameplayobject;
	public GameObject packobjects;
	
	public GUITexture packframe;
	public GUITexture packnoadds;
	public GUITexture boosterpack;
	public GUITexture propack;
	public GUITexture supercoinspack;
	public GUITexture megapack;
	
	public GUITexture packnoaddbuy;
	public GUITexture boosterpackbuy;
	public GUITexture propackbuy;
	public GUITexture superpackbuy;
	public GUITexture megapackbuy;
	
	public GUITexture car1details;
	public GUITexture car2details;
	public GUITexture car3details;
	public GUITexture car4details;
	public GUITexture car5details;
	
	public GameObject cardetailsobject;
	public GUITexture coinsplus;
	
	
	
	
	/// <summary>
	/// These Vector3 fields have no access modifier, so they are private and not serialized. The
	/// values written here are the ones used, and the Inspector cannot change them.
	/// </summary>
	Vector3 titlepos=new Vector3(17.57403f,8.487864f,73.08932f);
	Vector3 mainmenuguipos=new Vector3(0,0,0);
	Vector3 mainmenubackpos=new Vector3(0,-0.76f,0);
	Vector3 firstplaydetween=new Vector3(0,-0.76f,0);

	Vector3 levelguipos=new Vector3(0,-0.88f,0);
	Vector3 levelguiback=new Vector3(0,0.25f,0);

	Vector3 settingtweenpos=new Vector3(0,-0.72f,0);
	Vector3 settingdetweenpos=new Vector3(0,0.22f,0);

	Vector3 upgradetween=new Vector3(0,-0.39f,0);
	Vector3 upgradedetween=new Vector3(0,0,0);

	Vector3 jerseytween=new Vector3(0,0,0);
	Vector3 jerseydetween=new Vector3(0,-0.72f,0);

	Vector3 helmettween=new Vector3(0,0,0);
	Vector3 helmetdetween=new Vector3(0,-0.72f,0);

	Vector3 carchoosetween=new Vector3(0,0,0);
	Vector3 carchoosedetween=new Vector3(0,-0.72f,0);

	Vector3 helmetandjerseytween=new Vector3(0,-0.03f,0);
	Vector3 helmetandjerseydetween=new Vector3(0,0.54f,0);

	Vector3 levelselectdotstween=new Vector3(0,0,0);
	Vector3 levelselectdotsdetween=new Vector3(0,1.17f,0);

	Vector3 levelsandlockstweenpos=new Vector3(-7.16f,-7.22f,17.95f);
	
	/// <summary>
	/// Public Vector3 fields are serialized, so values saved in the scene override these
	/// initializers. Editing the numbers here does not affect components already placed in a scene.
	/// </summary>
	public Vector3 gameplayobjecttween=new Vector3(0.87f,1.35f,1);
	public Vector3 gameplayobjectdetween=new Vector3(1.08f,1.35f,1);
	
	public Vector3 packobjecttween=new Vector3(0,0,0);
	public Vector3 packobjectdetween=new Vector3(0,-1.01f,0);
	
	public Vector3 cardetailsobjecttween=new Vector3(0f,0f,0f);
	public Vector3 cardetailsobjectdetween=new Vector3(25f,0f,0f);

	public int levelcountdots;
	
	/// <summary>
	/// A GUITexture colour of 0.5 grey leaves the texture's appearance unchanged. clickColor drops
	/// each RGB channel to 0.4, which draws a darker tint while keeping the same 0.5 alpha.
	/// </summary>
	private Color defaultColor = new Color(0.5f,0.5f,0.5f,0.5f);
	private Color clickColor = new Color(0.4f,0.4f,0.4f,0.5f);
	
	/// <summary>
	/// Declared as floats so that dividing by them avoids integer division. Their ratio is 1280 /
	/// 800 = 1.6.
	/// </summary>
	float buildTexPageWidth = 1280;
	float buildTexPageHeight = 800;
	
	public Vector3 upgradecamposition;
	
	public GameObject upgradecam;
	
	public GUITexture helmetbar;
	public GUITexture jerseybar;
	public GUITexture carsbar;
	public GUITexture helmetandjerseybar;
	
	/// <summary>
	/// Static flags with no initializer, so they default to false and are shared by every instance.
	/// </summary>
	public static bool Is_GameAtMenu;
	public static bool Is_CamAtUpgrade;
	public static bool Is_CamAtLevelComp;
	
	public GameObject CamPosAtMenu;
	
	public AudioClip MenuAudio1;
	public AudioClip MenuAudio2;
	
	/// <summary>
	/// Static int that defaults to 0 and keeps counting across scene loads until the application
	/// restarts.
	/// </summary>
	public static int showedtimes;
	
	/// <summary>
	/// Private int that defaults to 0 and is not visible in the Inspector.
	/// </summary>
	private int LevelIndex;
	
	public GUITexture LevelSelNext;
	public GUITexture LevelSelPrev;
	/// <summary>
	/// Private and unserialized, so it is null until a button reference is stored in it.
	/// </summary>
	private GUITexture currentClickBtn;
	
	
}
