/*
 * Drives the menu scene: Start looks up its GUI objects by name, seeds the saved progress, then
 * uses the Is_CamAtLevelComp and Is_CamAtUpgrade flags to pick which panels to animate in before
 * it refreshes the level locks. Update runs every frame: it glides the camera toward whichever
 * target transforms the boolean flags select, refreshes the coin counter and animation speeds,
 * calls ButtonEvent, and restores the last pressed button's colour when the mouse is released. The
 * other methods handle sound muting, level lock icons, car ownership buttons, the level strip
 * tween, a delayed hide of the money warning and the level-complete ad. Saved progress lives in
 * PlayerPrefs under GameEnums keys, so the lock and ownership helpers always reflect the latest
 * stored values.
 */
using UnityEngine;
using System.Collections;

public partial class menu : MonoBehaviour {

	/// <summary>
	/// Opens the menu on the level-select page after a level finishes: the main menu slides off,
	/// the level panels spring in, and the strip scrolls to the saved next level with that level's
	/// button highlighted. Only values 2 to 10 have a branch. For 1 or any other value, neither the
	/// strip nor the highlights change here, and the lock icons are still refreshed at the end.
	/// </summary>
	private void CameFromLevelComp(){

			// The main menu leaves over 0.40 s with easeInQuint, which starts slowly and speeds
			// up. The panels below spring in over 1 s, and all of these start after the same 0.01
			// s delay.
			iTween.MoveTo(mainmenugui.gameObject, iTween.Hash("y",mainmenubackpos.y, "time" ,0.40f , "delay" ,0.01f,"easetype", "easeInQuint"));
			iTween.MoveTo(levelselectiong.gameObject, iTween.Hash("y",levelguipos.y ,"time",1, "islocal",true,"delay",0.01f ,"easetype", "spring"));
			iTween.MoveTo (levelselectdots.gameObject, iTween.Hash ("y", levelselectdotstween.y, "time", 1, "delay", 0.01f, "easetype", "spring"));
			iTween.MoveTo(firstplaybtn.gameObject, iTween.Hash("y",firstplaydetween.y,"time",1, "delay" ,0.01f ,"easetype", "spring"));
			iTween.MoveTo (gameplayobject.gameObject, iTween.Hash ("x", gameplayobjecttween.x, "time", 1, "delay", 0.01f, "easetype", "spring"));
			iTween.MoveTo(cardetailsobject.gameObject, iTween.Hash("x",cardetailsobjecttween.x, "time",1, "delay", 0.01f , "easetype", "spring"));


			// The target level comes from position.Next_Level. LevelIndex keeps this value for
			// later LevelTween calls, which move on from here.
			LevelIndex = position.Next_Level;
			if(LevelIndex == 2 )
			{
			// The strip is moved in local space by 0.215 plus one unit for each level past the
			// first. For level 2 that is x - 1.215, and for level 3 it is x - 2.215. The 0.1 s
			// time makes the scroll almost instant.
			iTween.MoveTo(levelsandlocks.gameObject, iTween.Hash("x",levelsandlockstweenpos.x-1.215f ,"time",0.1f, "islocal",true,"delay",0.01f ,"easetype", "spring"));			
			// Exactly one of the ten highlight textures stays enabled, the one matching
			// LevelIndex. Each branch below repeats this pattern for its own level.
			levelselectbtn1color.enabled = false;
			levelselectbtn2color.enabled = true;
			levelselectbtn3color.enabled = false;
			levelselectbtn4color.enabled = false;
			levelselectbtn5color.enabled = false;
			levelselectbtn6color.enabled = false;
			levelselectbtn7color.enabled = false;
			levelselectbtn8color.enabled = false;
			levelselectbtn9color.enabled = false;
			levelselectbtn10color.enabled = false;
		// Both arrows go back to the normal colour because a level in the middle of the range can
		// step either way.
		LevelSelPrev.color = defaultColor;
		LevelSelNext.color = defaultColor;
			print("Level Tweeing");
				}
		
		if(LevelIndex == 3 )
		{
			Debug.Log("clicked on level3buttton");
			iTween.MoveTo(levelsandlocks.gameObject, iTween.Hash("x",levelsandlockstweenpos.x-2.215f ,"time",0.1f, "islocal",true,"delay",0.01f ,"easetype", "spring"));			
			levelselectbtn1color.enabled = false;
			levelselectbtn2color.enabled = false;
			levelselectbtn3color.enabled = true;
			levelselectbtn4color.enabled = false;
			levelselectbtn5color.enabled = false;
			levelselectbtn6color.enabled = false;
			levelselectbtn7color.enabled = false;
			levelselectbtn8color.enabled = false;
			levelselectbtn9color.enabled = false;
			levelselectbtn10color.enabled = false;
		LevelSelPrev.color = defaultColor;
		LevelSelNext.color = defaultColor;
				}
		
		if(LevelIndex == 4 )
		{
			Debug.Log("clicked on level4buttton");
			iTween.MoveTo(levelsandlocks.gameObject, iTween.Hash("x", levelsandlockstweenpos.x-3.215f ,"time",0.1f, "islocal",true,"delay",0.01f ,"easetype", "spring"));			
			levelselectbtn1color.enabled = false;
			levelselectbtn2color.enabled = false;
			levelselectbtn3color.enabled = false;
			levelselectbtn4color.enabled = true;
			levelselectbtn5color.enabled = false;
			levelselectbtn6color.enabled = false;
			levelselectbtn7color.enabled = false;
			levelselectbtn8color.enabled = false;
			levelselectbtn9color.enabled = false;
			levelselectbtn10color.enabled = false;
		LevelSelPrev.color = defaultColor;
		LevelSelNext.color = defaultColor;
			}
		
		if(LevelIndex == 5 )
		{
			Debug.Log("clicked on level5buttton");
			iTween.MoveTo(levelsandlocks.gameObject, iTween.Hash("x", levelsandlockstweenpos.x-4.215f ,"time",0.1f, "islocal",true,"delay",0.01f ,"easetype", "spring"));			
			levelselectbtn1color.enabled = false;
			levelselectbtn2color.enabled = false;
			levelselectbtn3color.enabled = false;
			levelselectbtn4color.enabled = false;
			levelselectbtn5color.enabled = true;
			levelselectbtn6color.enabled = false;
			levelselectbtn7color.enabled = false;
			levelselectbtn8color.enabled = false;
			levelselectbtn9color.enabled = false;
			levelselectbtn10color.enabled = false;
		LevelSelPrev.color = defaultColor;
		LevelSelNext.color = defaultColor;
			}
		
		if(LevelIndex == 6 )
		{
			Debug.Log("clicked on level6buttton");
			iTween.MoveTo(levelsandlocks.gameObject, iTween.Hash("x", levelsandlockstweenpos.x-5.215f ,"time",0.1f, "islocal",true,"delay",0.01f ,"easetype", "spring"));			
			levelselectbtn1color.enabled = false;
			levelselectbtn2color.enabled = false;
			levelselectbtn3color.enabled = false;
			levelselectbtn4color.enabled = false;
			levelselectbtn5color.enabled = false;
			levelselectbtn6color.enabled = true;
			levelselectbtn7color.enabled = false;
			levelselectbtn8color.enabled = false;
			levelselectbtn9color.enabled = false;
			levelselectbtn10color.enabled = false;
		LevelSelPrev.color = defaultColor;
		LevelSelNext.color = defaultColor;
			}
		
		if(LevelIndex == 7 )
		{
			Debug.Log("clicked on level7buttton");
			iTween.MoveTo(levelsandlocks.gameObject, iTween.Hash("x", levelsandlockstweenpos.x-6.215f ,"time",0.1f, "islocal",true,"delay",0.01f ,"easetype", "spring"));			
			levelselectbtn1color.enabled = false;
			levelselectbtn2color.enabled = false;
			levelselectbtn3color.enabled = false;
			levelselectbtn4color.enabled = false;
			levelselectbtn5color.enabled = false;
			levelselectbtn6color.enabled = false;
			levelselectbtn7color.enabled = true;
			levelselectbtn8color.enabled = false;
			levelselectbtn9color.enabled = false;
			levelselectbtn10color.enabled = false;
		LevelSelPrev.color = defaultColor;
		LevelSelNext.color = defaultColor;
			}
		
		if(LevelIndex == 8 )
		{
			Debug.Log("clicked on level8buttton");
			iTween.MoveTo(levelsandlocks.gameObject, iTween.Hash("x", levelsandlockstweenpos.x-7.215f ,"time",0.1f, "islocal",true,"delay",0.01f ,"easetype", "spring"));			
			levelselectbtn1color.enabled = false;
			levelselectbtn2color.enabled = false;
			levelselectbtn3color.enabled = false;
			levelselectbtn4color.enabled = false;
			levelselectbtn5color.enabled = false;
			levelselectbtn6color.enabled = false;
			levelselectbtn7color.enabled = false;
			levelselectbtn8color.enabled = true;
			levelselectbtn9color.enabled = false;
			levelselectbtn10color.enabled = false;
		LevelSelPrev.color = defaultColor;
		LevelSelNext.color = defaultColor;
			}
		
		if(LevelIndex == 9 )
		{
			Debug.Log("clicked on level9buttton");
			iTween.MoveTo(levelsandlocks.gameObject, iTween.Hash("x", levelsandlockstweenpos.x-8.215f ,"time",0.1f, "islocal",true,"delay",0.01f ,"easetype", "spring"));			
			levelselectbtn1color.enabled = false;
			levelselectbtn2color.enabled = false;
			levelselectbtn3color.enabled = false;
			levelselectbtn4color.enabled = false;
			levelselectbtn5color.enabled = false;
			levelselectbtn6color.enabled = false;
			levelselectbtn7color.enabled = false;
			levelselectbtn8color.enabled = false;
			levelselectbtn9color.enabled = true;
			levelselectbtn10color.enabled = false;
		LevelSelPrev.color = defaultColor;
		LevelSelNext.color = defaultColor;
			}

		
		if(LevelIndex == 10 )
		{
			Debug.Log("clicked on level10buttton");
			iTween.MoveTo(levelsandlocks.gameObject, iTween.Hash("x", levelsandlockstweenpos.x-9.215f ,"time",0.1f, "islocal",true,"delay",0.01f ,"easetype", "spring"));			
			levelselectbtn1color.enabled = false;
			levelselectbtn2color.enabled = false;
			levelselectbtn3color.enabled = false;
			levelselectbtn4color.enabled = false;
			levelselectbtn5color.enabled = false;
			levelselectbtn6color.enabled = false;
			levelselectbtn7color.enabled = false;
			levelselectbtn8color.enabled = false;
			levelselectbtn9color.enabled = false;
			levelselectbtn10color.enabled = true;
		LevelSelPrev.color = defaultColor;
		// Level 10 is the last one, so the next arrow is greyed to alpha 0.2. The previous arrow
		// keeps its normal colour.
		LevelSelNext.color = new Vector4(0.5f,0.5f,0.5f,0.2f);
			}

		// Runs last so the lock icons match the stored unlocked-level count, whichever branch ran
		// above.
		levellock ();

		}

	/// <summary>
	/// Returns from gameplay to the upgrade view. The upgrade screen, pack, helmet and jersey
	/// panels, level dots, gameplay object and first play button each spring to their tween
	/// coordinate over 1 s. No level index or highlight is touched here.
	/// </summary>
	private void CameFromGamePlay(){

		iTween.MoveTo (upgardescreen.gameObject, iTween.Hash ("y", upgradetween.y, "time", 1, "delay", 0.01f, "easetype", "spring"));
		iTween.MoveTo (packobjects.gameObject, iTween.Hash ("y", packobjecttween.y, "time", 1, "delay", 0.01f, "easetype", "spring"));
		iTween.MoveTo (helmetandjersey.gameObject, iTween.Hash ("y", helmetandjerseytween.y, "time", 1, "delay", 0.01f, "easetype", "spring"));
		iTween.MoveTo (levelselectdots.gameObject, iTween.Hash ("y", levelselectdotsdetween.y, "time", 1, "delay", 0.01f, "easetype", "spring"));
		iTween.MoveTo (gameplayobject.gameObject, iTween.Hash ("x", gameplayobjecttween.x, "time", 1, "delay", 0.01f, "easetype", "spring"));
		iTween.MoveTo (firstplaybtn.gameObject, iTween.Hash ("y", firstplaydetween.y, "time", 1, "delay", 0.01f, "easetype", "spring"));

		
		}


	void Start () {
		// The lookups by name must come before the CameFrom calls and levellock, which tween
		// mainmenugui, levelselectiong and firstplaybtn and toggle lock2 to lock10. If an object
		// with a given name is missing, Find returns null and the .guiTexture access throws.
		mainmenugui = GameObject.Find ("mainmenugui");
		firstplaybtn = GameObject.Find ("firstplaybtn");
		levelselectiong = GameObject.Find ("levelselectiong");
		menuplaybtn = GameObject.Find ("menuplaybtn").guiTexture;
		settingsbtn = GameObject.Find ("settingsbtn").guiTexture;
		level1img = GameObject.Find ("level1img").guiTexture;
		level2img = GameObject.Find ("level2img").guiTexture;
		level3img = GameObject.Find ("level3img").guiTexture;
		level4img = GameObject.Find ("level4img").guiTexture;
		level5img = GameObject.Find ("level5img").guiTexture;
		level6img = GameObject.Find ("level6img").guiTexture;
		level7img = GameObject.Find ("level7img").guiTexture;
		level8img = GameObject.Find ("level8img").guiTexture;
		level9img = GameObject.Find ("level9img").guiTexture;
		level10img = GameObject.Find ("level10img").guiTexture;
		levelback = GameObject.Find ("levelback").guiTexture;
		lock2 = GameObject.Find ("lock2").guiTexture;
		lock3 = GameObject.Find ("lock3").guiTexture;
		lock4 = GameObject.Find ("lock4").guiTexture;
		lock5 = GameObject.Find ("lock5").guiTexture;
		lock6 = GameObject.Find ("lock6").guiTexture;
		lock7 = GameObject.Find ("lock7").guiTexture;
		lock8 = GameObject.Find ("lock8").guiTexture;
		lock9 = GameObject.Find ("lock9").guiTexture;
		lock10 = GameObject.Find ("lock10").guiTexture;

		// a new profile owns car 1 and has level 1 open
		PlayerPrefs.SetInt (GameEnums.carunlock1, 1);
		// PlayerPrefs.GetInt returns 0 for a key that was never saved. A fresh profile is
		// therefore raised to 1, and levellock then shows all nine locks from level 2 up.
		if (PlayerPrefs.GetInt (GameEnums.gamelevels) < 1)
			PlayerPrefs.SetInt (GameEnums.gamelevels, 1);

		// The two flags are checked on their own, so if both are set, both sets of tweens start in
		// this one Start call.
		if (Is_CamAtLevelComp)
			CameFromLevelComp ();
		if (Is_CamAtUpgrade)
			CameFromGamePlay ();
		// Runs again here because CameFromLevelComp is the only other caller on this path, and the
		// locks must be right even when neither flag is set.
		levellock ();
	}

	/// <summary>
	/// Every camera block eases this transform's position and the rotation of upgradecam toward a
	/// target. The Lerp factor depends on frame time, so each frame covers a fixed share of the
	/// remaining gap. When several flags are set, the blocks run in source order, and each starts
	/// from the position the one before it produced.
	/// </summary>
	void Update () {
		
		if (Is_GameAtMenu)
		{
			// With the 0.2 factor at 60 fps, t is about 0.0033, so only about 0.33% of the gap
			// closes each frame. The menu camera drifts very slowly compared with the 1.5 factor
			// used below.
			transform.position = Vector3.Lerp(transform.position, CamPosAtMenu.transform.position , Time.deltaTime * 0.2f);
		}

		if(Is_CamAtUpgrade)
		{
			// The upgrade return uses factor 2 for position, which is about 3.3% per frame at 60
			// fps. Rotation uses 0.75, which is about 1.25% per frame.
			transform.position = Vector3.Lerp(transform.position, levelcammove.transform.position , Time.deltaTime * 2f);
			upgradecam.transform.rotation = Quaternion.Lerp(upgradecam.transform.rotation, levelcammove.transform.rotation, 0.75f * Time.deltaTime);
		}


		if(Is_CamAtLevelComp)
		{
			transform.position = Vector3.Lerp(transform.position, playcammove.transform.position , Time.deltaTime * 1.5f);
			upgradecam.transform.rotation = Quaternion.Lerp(upgradecam.transform.rotation, playcammove.transform.rotation, 0.75f * Time.deltaTime);
		}


		// The coin total is read from PlayerPrefs every frame, so a change saved anywhere shows up
		// on the next frame.
		coinstext.text = PlayerPrefs.GetInt (GameEnums.TotalScore).ToString();
		// Integer division scales the font with screen width. A 1280 px screen gives 1280 / 40 =
		// 32, and 800 px gives 20.
		coinstext.fontSize = (Screen.width) / 40;


		// The speeds are set every frame, so they stay at these values even if another script
		// changes them.
		menucar.animation ["accelerate"].speed = 0.2f;
		menucar1.animation ["idle"].speed = 0.7f;
		charmov.animation ["accelerate"].speed = 0.05f;


		ButtonEvent();


		// A press highlights the button, and this puts the colour back on release. currentClickBtn
		// is not cleared, so later releases reset the same texture again.
		if ((Input.GetMouseButtonUp (0)) && (currentClickBtn != null)) {
			Debug.Log("Executed");
			currentClickBtn.color = defaultColor;
		}
		
		// The flags from here on each target one camera pose, such as first play, play, jersey,
		// helmet, level, car or level-to-main. They all use the same 1.5 position and 0.75
		// rotation rates. At 60 fps that closes about 2.5% and 1.25% of the remaining gap per
		// frame.
		if (firstcambool) {
						transform.position = Vector3.Lerp (transform.position, firstcammove.transform.position , Time.deltaTime * 1.5f);	
			upgradecam.transform.rotation = Quaternion.Lerp(upgradecam.transform.rotation, firstcammove.transform.rotation, 0.75f * Time.deltaTime);

				}

		if (clickedonplaybtn) {
			transform.position = Vector3.Lerp (transform.position, playcammove.transform.position, Time.deltaTime * 1.5f); 
			upgradecam.transform.rotation = Quaternion.Lerp (upgradecam.transform.rotation, playcammove.transform.rotation, 0.75f * Time.deltaTime);
				}
		
		if (jerseycambool) {
						transform.position = Vector3.Lerp (transform.position, jerseycammove.transform.position, Time.deltaTime * 1.5f);
			upgradecam.transform.rotation = Quaternion.Lerp (upgradecam.transform.rotation, jerseycammove.transform.rotation, 0.75f * Time.deltaTime);	
				}
		if (jerseycambool2) {
						transform.position = Vector3.Lerp (transform.position, jerseycammove2.transform.position, Time.deltaTime * 1.5f);
						upgradecam.transform.rotation = Quaternion.Lerp (upgradecam.transform.rotation, jerseycammove2.transform.rotation, 0.75f * Time.deltaTime);
				}
		
		if (jerseycambool3) {
						transform.position = Vector3.Lerp (transform.position, jerseycammove3.transform.position, Time.deltaTime * 1.5f);
						upgradecam.transform.rotation = Quaternion.Lerp (upgradecam.transform.rotation, jerseycammove3.transform.rotation, 0.75f * Time.deltaTime);
				}
		
		if (jerseycambool4) {
						transform.position = Vector3.Lerp (transform.position, jerseycammove4.transform.position, Time.deltaTime * 1.5f);
						upgradecam.transform.rotation = Quaternion.Lerp (upgradecam.transform.rotation, jerseycammove4.transform.rotation, 0.75f * Time.deltaTime);
				}
		
		if (jerseycambool5) {
						transform.position = Vector3.Lerp (transform.position, jerseycammove5.transform.position, Time.deltaTime * 1.5f);
						upgradecam.transform.rotation = Quaternion.Lerp (upgradecam.transform.rotation, jerseycammove5.transform.rotation, 0.75f * Time.deltaTime);
				}

		if (helmetcambool) {
						transform.position = Vector3.Lerp (transform.position, helmetcammove.transform.position, Time.deltaTime * 1.5f);
						upgradecam.transform.rotation = Quaternion.Lerp (upgradecam.transform.rotation, helmetcammove.transform.rotation, 0.75f * Time.deltaTime);
				}
						
		if (helmetcambool2) {
						transform.position = Vector3.Lerp (transform.position, helmetcammove2.transform.position, Time.deltaTime * 1.5f);
						upgradecam.transform.rotation = Quaternion.Lerp (upgradecam.transform.rotation, helmetcammove2.transform.rotation, 0.75f * Time.deltaTime);
				}
		
		if (helmetcambool3) {
						transform.position = Vector3.Lerp (transform.position, helmetcammove3.transform.position, Time.deltaTime * 1.5f);
						upgradecam.transform.rotation = Quaternion.Lerp (upgradecam.transform.rotation, helmetcammove3.transform.rotation, 0.75f * Time.deltaTime);
				}
		
		if (helmetcambool4) {
						transform.position = Vector3.Lerp (transform.position, helmetcammove4.transform.position, Time.deltaTime * 1.5f);
						upgradecam.transform.rotation = Quaternion.Lerp (upgradecam.transform.rotation, helmetcammove4.transform.rotation, 0.75f * Time.deltaTime);
				}
		
		if (helmetcambool5) {
						transform.position = Vector3.Lerp (transform.position, helmetcammove5.transform.position, Time.deltaTime * 1.5f);
						upgradecam.transform.rotation = Quaternion.Lerp (upgradecam.transform.rotation, helmetcammove5.transform.rotation, 0.75f * Time.deltaTime);
				}

		if (helmetcambool) {
						transform.position = Vector3.Lerp (transform.position, helmetcammove.transform.position, Time.deltaTime * 1.5f);
						upgradecam.transform.rotation = Quaternion.Lerp (upgradecam.transform.rotation, helmetcammove.transform.rotation, 0.75f * Time.deltaTime);
				}
		
		if (levelcambool) {
						transform.position = Vector3.Lerp (transform.position, levelcammove.transform.position, Time.deltaTime * 1.5f);
						upgradecam.transform.rotation = Quaternion.Lerp (upgradecam.transform.rotation, levelcammove.transform.rotation, 0.75f * Time.deltaTime);
				}
		
		if (carscambool) {
						transform.position = Vector3.Lerp (transform.position, carscammove.transform.position, Time.deltaTime * 1.5f);
						upgradecam.transform.rotation = Quaternion.Lerp (upgradecam.transform.rotation, carscammove.transform.rotation, 0.75f * Time.deltaTime);
				}
		
		if (car1cambool) {
						transform.position = Vector3.Lerp (transform.position, car1cammove.transform.position, Time.deltaTime * 1.5f);
						upgradecam.transform.rotation = Quaternion.Lerp (upgradecam.transform.rotation, car1cammove.transform.rotation, 0.75f * Time.deltaTime);
				}
		
		if (car2cambool) {
						transform.position = Vector3.Lerp (transform.position, car2cammove.transform.position, Time.deltaTime * 1.5f);
						upgradecam.transform.rotation = Quaternion.Lerp (upgradecam.transform.rotation, car2cammove.transform.rotation, 0.75f * Time.deltaTime);
				}
		
		if (car3cambool) {
						transform.position = Vector3.Lerp (transform.position, car3cammove.transform.position, Time.deltaTime * 1.5f);
						upgradecam.transform.rotation = Quaternion.Lerp (upgradecam.transform.rotation, car3cammove.transform.rotation, 0.75f * Time.deltaTime);
				}
		
		if (car4cambool) {
						transform.position = Vector3.Lerp (transform.position, car4cammove.transform.position, Time.deltaTime * 1.5f);
						upgradecam.transform.rotation = Quaternion.Lerp (upgradecam.transform.rotation, car4cammove.transform.rotation, 0.75f * Time.deltaTime);
				}
		
		if (car5cambool) {
						transform.position = Vector3.Lerp (transform.position, car5cammove.transform.position, Time.deltaTime * 1.5f);
						upgradecam.transform.rotation = Quaternion.Lerp (upgradecam.transform.rotation, car5cammove.transform.rotation, 0.75f * Time.deltaTime);
				}

		if(leveltomaincambool){
						transform.position = Vector3.Lerp (transform.position, leveltomaincammove.transform.position, Time.deltaTime * 1.5f);
						upgradecam.transform.rotation = Quaternion.Lerp (upgradecam.transform.rotation, leveltomaincammove.transform.rotation, 0.75f * Time.deltaTime);

		}

	}

	/// <summary>
	/// Flips soundbool and then applies the new state. Off sets the global AudioListener volume to
	/// 0 and shows only the sound-off icon, while on restores volume 1 and shows only the sound-on
	/// icon. The two if checks cannot both run in one call.
	/// </summary>
	void togglersound ()	
	{
		soundbool = !soundbool;
		if (soundbool == false) {
			AudioListener.volume = 0;
			soundoff.enabled = true;
			soundon.enabled = false;
		} 
		if (soundbool == true) {
			AudioListener.volume = 1;
			soundon.enabled = true;
			soundoff.enabled = false;
		} 

	}

	/// <summary>
	/// Each lock icon lockN is shown while the stored unlocked-level count is below N. For example,
	/// a stored value of 4 hides lock2, lock3 and lock4 and shows lock5 through lock10.
	/// </summary>
	void levellock ()
	{
		GUITexture[] locks = {lock2, lock3, lock4, lock5, lock6, lock7, lock8, lock9, lock10};
		// Index i belongs to level i + 2, because level 1 has no lock.
		for (int i = 0; i < locks.Length; i++)
			locks[i].enabled = PlayerPrefs.GetInt (GameEnums.gamelevels) < i + 2;
	}

	/// <summary>
	/// Shows the "selected" object if the car is owned, otherwise the "select" object, so exactly
	/// one of them is active. A car counts as owned only when its carunlock key holds 1.
	/// </summary>
	void lockstatus (int car)
	{
		string[] unlocks = {GameEnums.carunlock1, GameEnums.carunlock2, GameEnums.carunlock3, GameEnums.carunlock4, GameEnums.carunlock5};
		// Car numbers 1 to 5 map to keys at index car - 1, so car 3 reads carunlock3. The range
		// check comes first and short-circuits, so 0, 6 or a negative number counts as not owned
		// and never indexes past the array.
		bool owned = car >= 1 && car <= 5 && PlayerPrefs.GetInt (unlocks [car - 1]) == 1;
		selected.gameObject.SetActive (owned);
		select.gameObject.SetActive (!owned);
	}

	/// <summary>
	/// Only records the chosen car number in carcount. Nothing is saved and no visuals change here.
	/// </summary>
	void carselection (int car)
	{
		carcount = car;
	}

	/// <summary>
	/// Scrolls the level strip to LevelIndex, highlights that level's button and dims whichever
	/// arrow is at the end of the range. The callers set LevelIndex first.
	/// </summary>
	void LevelTween ()
	{
		// The strip's x is the base plus 0.16 minus one unit per level, with no islocal key.
		// LevelIndex 1 gives base + 0.16, and LevelIndex 4 gives base - 2.84.
		iTween.MoveTo (levelsandlocks.gameObject, iTween.Hash ("x", levelsandlockstweenpos.x + 0.16f - (LevelIndex - 1), "time", 0.1f, "delay", 0.01, "easetype", "spring"));
		GUITexture[] colors = {levelselectbtn1color, levelselectbtn2color, levelselectbtn3color, levelselectbtn4color, levelselectbtn5color, levelselectbtn6color, levelselectbtn7color, levelselectbtn8color, levelselectbtn9color, levelselectbtn10color};
		// Only the button at index LevelIndex - 1 stays enabled. If LevelIndex is outside 1 to 10,
		// every highlight is turned off.
		for (int i = 0; i < colors.Length; i++)
			colors[i].enabled = i == LevelIndex - 1;
		// Grey at alpha 0.2 marks an arrow that cannot move further, and 0.5 marks one that can.
		// At level 1 the previous arrow is dimmed, and at level 10 the next arrow is.
		LevelSelPrev.color = new Vector4 (0.5f, 0.5f, 0.5f, LevelIndex == 1 ? 0.2f : 0.5f);
		LevelSelNext.color = new Vector4 (0.5f, 0.5f, 0.5f, LevelIndex == 10 ? 0.2f : 0.5f);
	}

	/// <summary>
	/// Hides the not-enough-money message two seconds after it starts. It only waits if started
	/// with StartCoroutine.
	/// </summary>
	IEnumerator NoMoney ()
	{
		yield return new WaitForSeconds (2);
		notenoufghmoney.enabled = false;
	}

	/// <summary>
	/// Shows an ad through the ad manager singleton unless the saved "NoAds" string is exactly
	/// "true". Any other stored value still shows the ad.
	/// </summary>
	void Ad_LvlCmplt_RunAction ()
	{
		if (PlayerPrefs.GetString ("NoAds") != "true")
			DaldaLorAdsManager.Instance.ShowAppodeal ();
	}

}
