/*
 * Handles clicks on the menu's GUI elements. Each block tests whether the mouse lies inside one
 * element's screen rectangle on the frame the left button goes down, and then tints that element,
 * changes view flags, slides panels with iTween, or reads and writes PlayerPrefs. The handlers
 * share state through fields of the partial menu class, chiefly the camera-target bools,
 * LevelIndex, presentcarvalue, selectbool, packchoosebool and selectedlevl, so one click sets up
 * what a later click depends on. A typical path is play, then a level image (which records
 * selectedlevl and opens the upgrade panels), then car, jersey or helmet choices, then select to
 * buy a locked car with TotalScore, and finally game play to load a scene. The checks are separate
 * ifs, not else-ifs, so a click inside several overlapping rectangles runs every matching handler
 * in source order.
 */
using UnityEngine;

public partial class menu : MonoBehaviour
{
	/// <summary>
	/// Clicks are polled, not received as events. Input.GetMouseButtonDown(0) is true only during
	/// the frame in which the press starts, so this method must run once per frame for clicks to be
	/// seen. Holding the button down does not repeat a handler.
	/// </summary>
	void ButtonEvent()
	{
					//main play btn
		if (mainplaybtn.GetScreenRect().Contains (Input.mousePosition) && Input.GetMouseButtonDown (0)) {				
			// Moves the main menu and the first-play button to their stored y targets with a
			// one-second spring. Only "y" is passed, so iTween keeps each object's current x and
			// z. The title is given all three axes and leaves on an easeInQuint curve with no
			// delay.
			iTween.MoveTo (mainmenugui.gameObject, iTween.Hash ("y", mainmenuguipos.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (firstplaybtn.gameObject, iTween.Hash ("y", firstplaydetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (title.gameObject, iTween.Hash ("x",titlepos.x, "y",8.57,"z",72.42, "time", 1, "delay", 0, "easetype", "easeInQuint"));

			
				// The pattern repeated through this method is to tint the pressed element with
				// clickColor and record it in currentClickBtn.
				mainplaybtn.color = clickColor;
			currentClickBtn = mainplaybtn;
			// Turns the main play element off once it has been used. firstcambool is set here, and
			// the play, back, car and level handlers below clear it again.
			mainplaybtn.enabled = false;
			firstcambool = true;

		}
					//MENU PLAY BTN
		if (menuplaybtn.GetScreenRect().Contains (Input.mousePosition) && Input.GetMouseButtonDown (0)) {
			Debug.Log ("clicked on play btn");
		#region interestial ads
			// An interstitial is requested only when the "NoAds" preference is not the string
			// "true" and TestTimer.time1 has reached 60. A player who has not bought ad removal
			// therefore sees at most one ad from this button per 60 units of the timer.
			if (PlayerPrefs.GetString("NoAds") != "true" && TestTimer.time1 >= 60)
			{
				// Resetting the timer straight after showing the ad restarts the 60-unit wait, so
				// the next press of play cannot trigger another ad at once.
				DaldaLorAdsManager.Instance.ShowAppodeal();
				TestTimer.instance.ResetTimer();
			}
		#endregion

			menuplaybtn.color = clickColor;
			currentClickBtn = menuplaybtn;
			Debug.Log ("clicked on play btn");
				// Entering level selection leaves clickedonplaybtn as the only view flag set true
				// here. Every helmet, jersey, car, level, upgrade and first-screen flag is cleared
				// so that no flag from an earlier screen stays set alongside it.
				clickedonplaybtn =true;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				helmetcambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
					Is_CamAtUpgrade =false;
				Is_CamAtLevelComp = false;
				levelcambool=false;
				jerseycambool=false;
				helmetcambool=false;
				leveltomaincambool =false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				carscambool=false;
			firstcambool=false;
				// The main menu leaves fast (0.2 s, easeInQuint) while the level-select panel and
				// its dots spring in over a full second, so the two panels overlap only briefly.
				iTween.MoveTo (mainmenugui.gameObject, iTween.Hash ("y", mainmenubackpos.y, "time", 0.2, "delay", 0.01, "easetype", "easeInQuint"));
				iTween.MoveTo (levelselectiong.gameObject, iTween.Hash ("y", levelguipos.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (levelselectdots.gameObject, iTween.Hash ("y", levelselectdotstween.y, "time", 1, "delay", 0.01, "easetype", "spring"));

				// Level selection always opens on level 1, whatever LevelIndex was before.
				// levellock is then run against the fresh index.
				LevelIndex = 1;
				levellock ();
			// Invoke finds Ad_LvlCmplt_RunAction by its name string and calls it 1.25 s later.
			// Renaming that method without updating the string stops the call without any compile
			// error.
			Invoke ("Ad_LvlCmplt_RunAction",1.25f);

        }
						//MOREGAMES BTN
		if (moregames.GetScreenRect ().Contains (Input.mousePosition) && Input.GetMouseButtonDown (0)) {
			Debug.Log ("clicked on more games");
			// Application.OpenURL hands the store-search URL to the platform, which leaves the
			// game for the store app. The tint and currentClickBtn are set after that call
			// returns.
			Application.OpenURL("market://search?q=pub:Bluefin Studio");
			moregames.color = clickColor;
			currentClickBtn = moregames;	
		}
						//	SETTING MOREGAMES BTN
		if (settingmoregames.GetScreenRect ().Contains (Input.mousePosition) && Input.GetMouseButtonDown (0)) {
			Debug.Log ("clicked on settings more games");
			settingmoregames.color = clickColor;
			currentClickBtn = settingmoregames;	
			// Opens the same store-search URL as the more-games handler above. The two handlers
			// differ only in the order of tinting and opening.
			Application.OpenURL("market://search?q=pub:Bluefin Studio");
		}
					//SOUND ON
		if (soundon.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
			// The toggle itself lives in togglersound. This handler does not tint the element or
			// record it in currentClickBtn.
			togglersound();

        }
						//settingvbtn
		if (settingsbtn.GetScreenRect ().Contains (Input.mousePosition) && Input.GetMouseButtonDown (0)) {
			settingsbtn.color = clickColor;
			currentClickBtn = settingsbtn;

			// The settings screen springs in over 1.5 s, while the main menu slides out in 0.4 s.
			// The options back handler further down reverses both moves.
			iTween.MoveTo (mainmenugui.gameObject, iTween.Hash ("y", mainmenubackpos.y, "time", 0.4, "delay", 0.01, "easetype", "easeInQuint"));
			iTween.MoveTo (settingscreen.gameObject, iTween.Hash ("y", settingtweenpos.y, "time", 1.5f, "delay", 0.01, "easetype", "spring"));
				}
					//LEVEL SELECTSCREEN NEXT BTN
		if (LevelSelNext.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			// Next steps the level index and clamps it at 10. For example, 9 becomes 10, and 10
			// becomes 11 and is clamped back to 10, so pressing next on the last level only
			// re-runs LevelTween.
			LevelIndex++;
			if (LevelIndex >= 10)
			{
				LevelIndex = 10;
			}
			
			
			// LevelTween is called after the clamp, so it always receives an index between 1 and
			// 10.
			LevelTween();
			
		}
					//LEVEL SELECTSCREEN PREV BTN
		if (LevelSelPrev.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			// Previous is the mirror of next. 2 becomes 1, and 1 becomes 0, which is clamped back
			// to 1.
			LevelIndex--;
			if (LevelIndex <= 1)
			{
				LevelIndex = 1;
			}
			
			
			LevelTween();
			
		}
						//LEVELSELECTION BUTTOn
		if (levelselectbtn1.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			// A direct level button sets LevelIndex outright instead of stepping it, then lets
			// LevelTween react before the strip of levels and locks is moved.
			LevelIndex = 1;
			LevelTween();
			levelselectbtn1.color = clickColor;
			currentClickBtn = levelselectbtn1;
			Debug.Log("clicked on level1buttton");
			// The strip's x target is levelsandlockstweenpos.x + 1.16 − n for button n. That gives
			// +0.16 for button 1 and −0.84 for button 2, and in general a one-unit step per level.
			// The 0.1 s spring makes the move almost instant.
			iTween.MoveTo(levelsandlocks.gameObject, iTween.Hash("x", levelsandlockstweenpos.x+0.16f, "time", 0.1f, "delay", 0.01, "easetype", "spring"));
			// The ten highlight elements are set one-hot. Only the highlight that matches the
			// pressed button stays enabled, and the other nine are switched off.
			levelselectbtn1color.enabled = true;
			levelselectbtn2color.enabled = false;
			levelselectbtn3color.enabled = false;
			levelselectbtn4color.enabled = false;
			levelselectbtn5color.enabled = false;
			levelselectbtn6color.enabled = false;
			levelselectbtn7color.enabled = false;
			levelselectbtn8color.enabled = false;
			levelselectbtn9color.enabled = false;
			levelselectbtn10color.enabled = false;


		}
		if (levelselectbtn2.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			LevelIndex = 2;
			LevelTween();
			levelselectbtn2.color = clickColor;
			currentClickBtn = levelselectbtn2;
			Debug.Log("clicked on level2buttton");
			// Button 2 uses 1.16 − 2 = −0.84, which is one unit left of button 1.
			iTween.MoveTo(levelsandlocks.gameObject, iTween.Hash("x", levelsandlockstweenpos.x -0.84f, "time", 0.1f, "delay", 0.01, "easetype", "spring"));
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


		}
		if (levelselectbtn3.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			LevelIndex = 3;
			LevelTween();
			levelselectbtn3.color = clickColor;
			currentClickBtn = levelselectbtn3;
			Debug.Log("clicked on level3buttton");
			// Button 3 uses 1.16 − 3 = −1.84.
			iTween.MoveTo(levelsandlocks.gameObject, iTween.Hash("x", levelsandlockstweenpos.x-1.84f, "time", 0.1f, "delay", 0.01, "easetype", "spring"));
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


		}
		if (levelselectbtn4.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			LevelIndex = 4;
			LevelTween();
			levelselectbtn4.color = clickColor;
			currentClickBtn = levelselectbtn4;
			Debug.Log("clicked on level4buttton");
			iTween.MoveTo(levelsandlocks.gameObject, iTween.Hash("x", levelsandlockstweenpos.x-2.84f, "time", 0.1f, "delay", 0.01, "easetype", "spring"));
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


		}
		if (levelselectbtn5.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			LevelIndex = 5;
			LevelTween();
			levelselectbtn5.color = clickColor;
			currentClickBtn = levelselectbtn5;
			Debug.Log("clicked on level5buttton");
			// Button 5 uses 1.16 − 5 = −3.84, so the strip sits four units left of its level-1
			// position.
			iTween.MoveTo(levelsandlocks.gameObject, iTween.Hash("x", levelsandlockstweenpos.x-3.84f, "time", 0.1f, "delay", 0.01, "easetype", "spring"));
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


		}
		if (levelselectbtn6.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			LevelIndex = 6;
			LevelTween();
			levelselectbtn6.color = clickColor;
			currentClickBtn = levelselectbtn6;
			Debug.Log("clicked on level6buttton");
			iTween.MoveTo(levelsandlocks.gameObject, iTween.Hash("x", levelsandlockstweenpos.x-4.84f, "time", 0.1f, "delay", 0.01, "easetype", "spring"));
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


		}
		if (levelselectbtn7.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			LevelIndex = 7;
			LevelTween();
			levelselectbtn7.color = clickColor;
			currentClickBtn = levelselectbtn7;
			Debug.Log("clicked on level7buttton");
			iTween.MoveTo(levelsandlocks.gameObject, iTween.Hash("x", levelsandlockstweenpos.x-5.84f, "time", 0.1f, "delay", 0.01, "easetype", "spring"));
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


		}
		if (levelselectbtn8.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			LevelIndex = 8;
			LevelTween();
			levelselectbtn8.color = clickColor;
			currentClickBtn = levelselectbtn8;
			Debug.Log("clicked on level8buttton");
			iTween.MoveTo(levelsandlocks.gameObject, iTween.Hash("x", levelsandlockstweenpos.x-6.84f, "time", 0.1f, "delay", 0.01, "easetype", "spring"));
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


		}
		if (levelselectbtn9.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			LevelIndex = 9;
			LevelTween();
			levelselectbtn9.color = clickColor;
			currentClickBtn = levelselectbtn9;
			Debug.Log("clicked on level9buttton");
			iTween.MoveTo(levelsandlocks.gameObject, iTween.Hash("x", levelsandlockstweenpos.x-7.84f, "time", 0.1f, "delay", 0.01, "easetype", "spring"));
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

		}
		if (levelselectbtn10.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			LevelIndex = 10;

			LevelTween();
			levelselectbtn10.color = clickColor;
			currentClickBtn = levelselectbtn10;
			Debug.Log("clicked on level10buttton");
			// Button 10 uses 1.16 − 10 = −8.84, the leftmost position of the strip.
			iTween.MoveTo(levelsandlocks.gameObject, iTween.Hash("x", levelsandlockstweenpos.x-8.84f, "time", 0.1f, "delay", 0.01, "easetype", "spring"));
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
		}
		//LEVEL SELCETSCREEN BACK BTN
		if (levelback.GetScreenRect ().Contains (Input.mousePosition) && Input.GetMouseButtonDown (0)) {


			// Back from level selection restores the main menu. It also slides away every
			// customisation panel that a level image may have opened, so it works from any depth
			// of that flow.
			levelback.color = clickColor;
			currentClickBtn = levelback;
				// leveltomaincambool becomes the one flag set true, and clickedonplaybtn is
				// cleared. The remaining camera flags are cleared, some of them more than once, so
				// none of them stays true.
				leveltomaincambool=true;
			clickedonplaybtn = false;
				levelcambool=false;
				jerseycambool=false;
				helmetcambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				helmetcambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				jerseycambool5=false;
				Is_CamAtUpgrade =false;
				Is_CamAtLevelComp = false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				carscambool=false;
			firstcambool=false;
				// The jersey, helmet, combined helmet-and-jersey, cars and gameplay panels all go
				// to their hidden y positions. The moves are harmless if a panel is already there.
				iTween.MoveTo (jersey.gameObject, iTween.Hash ("y", jerseydetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (helmetandjersey.gameObject, iTween.Hash("y",helmetandjerseydetween.y, "time",1,"delay", 0.01, "easetype","spring"));
				iTween.MoveTo (helmet.gameObject, iTween.Hash ("y", helmetdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosedetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				// The main menu comes back with an "elastic" ease. The level panel takes 1.5 s to
				// leave, so it is still moving for half a second after the menu settles.
				iTween.MoveTo (mainmenugui.gameObject, iTween.Hash ("y", mainmenuguipos.y, "time", 1, "delay", 0.01, "easetype", "elastic"));
				iTween.MoveTo (levelselectiong.gameObject, iTween.Hash ("y", levelguiback.y, "time", 1.5f, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (levelselectdots.gameObject, iTween.Hash ("y", levelselectdotsdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (gameplayobject.gameObject, iTween.Hash ("y", gameplayobjectdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			Debug.Log("clicked on bacck btb");
		
		}
		
		//OPTIONS BACK BTN
		if (optionsback.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			// Options back reverses the settings handler. The main menu returns and the settings
			// screen moves to settingdetweenpos, both with elastic easing.
			optionsback.color = clickColor;
			currentClickBtn = optionsback;
			iTween.MoveTo(mainmenugui.gameObject, iTween.Hash("y", mainmenuguipos.y, "time", 1, "delay", 0.01, "easetype", "elastic"));
			iTween.MoveTo(settingscreen.gameObject, iTween.Hash("y", settingdetweenpos.y, "time", 1, "delay", 0.01, "easetype", "elastic"));
		}
		//UPGRADE BACK BUTTOn
		if (upgradeback.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			// Switches the audio source back to the looping MenuAudio1 track. Car and level clicks
			// replace it with the one-shot MenuAudio2.
			audio.clip = MenuAudio1;
			audio.Play();
			audio.loop =true;
			levellock();
			upgradeback.color = clickColor;
			currentClickBtn = upgradeback;
			// Clearing packchoosebool and selectbool makes the game play and select handlers
			// ignore clicks, because both of them require their flag to be true.
			packchoosebool=false;
			selectbool=false;
			// Hides every car price label and every car details label, so none is left showing
			// over the level-select screen.
			car1coins.enabled =false;
			car2coins.enabled=false;
			car3coins.enabled=false;
			car4coins.enabled=false;
			car5coins.enabled=false;

			car1details.enabled = false;
			car2details.enabled = false;
			car3details.enabled = false;
			car4details.enabled = false;
			car5details.enabled = false;
			Debug.Log("clicked on upgrade back button");
			// Level selection springs back in while the upgrade screen and its sub-panels drop to
			// their hidden y positions.
			iTween.MoveTo(levelselectiong.gameObject, iTween.Hash("y", levelguipos.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo(upgardescreen.gameObject, iTween.Hash("y", upgradedetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (jersey.gameObject, iTween.Hash ("y", jerseydetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (helmetandjersey.gameObject, iTween.Hash("y",helmetandjerseydetween.y, "time",1,"delay", 0.01, "easetype","spring"));
			iTween.MoveTo (helmet.gameObject, iTween.Hash ("y", helmetdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosedetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (levelselectdots.gameObject, iTween.Hash ("y", levelselectdotstween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			// gameplayobject is moved along x here, while the level back and pack handlers move it
			// along y. The level images bring it in along x, so this handler matches the way it
			// arrived.
			iTween.MoveTo (gameplayobject.gameObject, iTween.Hash ("x", gameplayobjectdetween.x, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (packobjects.gameObject, iTween.Hash ("y",packobjectdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			// The car-details object goes to the fixed x of −0.25, not to a stored position field.
			iTween.MoveTo (cardetailsobject.gameObject, iTween.Hash ("x",-0.25f, "time", 1, "delay", 0.01, "easetype", "spring"));
			// lockstatus receives 6, outside the car range of 1–5 that the car handlers pass.
			lockstatus (6);

		}
		//UPGRADE CAMERA NEXT BTN
		if (upgradenext.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{


		}
		  //UPGRADE CAMERA PREVE BTN
		if (upgradeprev.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			// The previous button on the upgrade screen only logs index and changes no state.
			Debug.Log(index);
			
		}
		#region jersey btns
		//JERSEY BTN 1
		if (Jerseybtn1.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			// A jersey applies only to the car currently chosen. presentcarvalue 1–5 picks
			// playerjersey1–5, and any other value changes no material while the preference below
			// is still saved.
			Jerseybtn1.color = clickColor;
			currentClickBtn = Jerseybtn1;
			if (presentcarvalue ==1)
			{playerjersey1.renderer.material = jersey1;
			}
			if (presentcarvalue ==2)
			{playerjersey2.renderer.material = jersey1;
			}
			if (presentcarvalue ==3)
			{playerjersey3.renderer.material = jersey1;}
			if (presentcarvalue ==4)
			{playerjersey4.renderer.material = jersey1;}
			if (presentcarvalue ==5)
			{playerjersey5.renderer.material = jersey1;}
			// "jersey" holds a single value from 1 to 5 and is shared by all cars. Choosing jersey
			// 3 on car 2 therefore overwrites the value saved while car 1 was shown.
			PlayerPrefs.SetInt ("jersey", 1);
			Debug.Log ("jersey1" + PlayerPrefs.GetInt ("jersey"));

		}
		//JERSEY BTN 2	
		if (Jerseybtn2.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			Jerseybtn2.color = clickColor;
			currentClickBtn = Jerseybtn2;
			if (presentcarvalue ==1)
			{playerjersey1.renderer.material = jersey2;
			}
			if (presentcarvalue ==2)
			{playerjersey2.renderer.material = jersey2;
			}
			if (presentcarvalue ==3)
			{playerjersey3.renderer.material = jersey2;}
			if (presentcarvalue ==4)
			{playerjersey4.renderer.material = jersey2;}
			if (presentcarvalue ==5)
			{playerjersey5.renderer.material = jersey2;}

			PlayerPrefs.SetInt ("jersey", 2);
			Debug.Log ("jersey2" + PlayerPrefs.GetInt ("jersey"));

		}
		//JERSEY BTN 3
		if (Jerseybtn3.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			Jerseybtn3.color = clickColor;
			currentClickBtn = Jerseybtn3;
			if (presentcarvalue ==1)
			{playerjersey1.renderer.material = jersey3;
			}
			if (presentcarvalue ==2)
			{playerjersey2.renderer.material = jersey3;
			}
			if (presentcarvalue ==3)
			{playerjersey3.renderer.material = jersey3;}
			if (presentcarvalue ==4)
			{playerjersey4.renderer.material = jersey3;}
			if (presentcarvalue ==5)
			{playerjersey5.renderer.material = jersey3;}
			PlayerPrefs.SetInt ("jersey", 3);
			Debug.Log ("jersey3" + PlayerPrefs.GetInt ("jersey"));

		}
		//JERSEY BTN 4	
		if (Jerseybtn4.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			Jerseybtn4.color = clickColor;
			currentClickBtn = Jerseybtn4;
			if (presentcarvalue ==1)
			{playerjersey1.renderer.material = jersey4;
			}
			if (presentcarvalue ==2)
			{playerjersey2.renderer.material = jersey4;
			}
			if (presentcarvalue ==3)
			{playerjersey3.renderer.material = jersey4;}
			if (presentcarvalue ==4)
			{playerjersey4.renderer.material = jersey4;}
			if (presentcarvalue ==5)
			{playerjersey5.renderer.material = jersey4;}
			PlayerPrefs.SetInt ("jersey", 4);
			Debug.Log ("jersey4" + PlayerPrefs.GetInt ("jersey"));

		}
		//JERSEY BTN 5
		if (Jerseybtn5.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			Jerseybtn5.color = clickColor;
			currentClickBtn = Jerseybtn5;
			if (presentcarvalue ==1)
			{playerjersey1.renderer.material = jersey5;}
			if (presentcarvalue ==2)
			{playerjersey2.renderer.material = jersey5;}
			if (presentcarvalue ==3)
			{playerjersey3.renderer.material = jersey5;}
			if (presentcarvalue ==4)
			{playerjersey4.renderer.material = jersey5;}
			if (presentcarvalue ==5)
			{playerjersey5.renderer.material = jersey5;}
			PlayerPrefs.SetInt ("jersey", 5);
			Debug.Log ("jersey5" + PlayerPrefs.GetInt ("jersey"));

		}
		#endregion
		#region helmet btns
		//HELMET BTN 1
		if (helmetbtn1.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			// Unlike jerseys, a helmet is applied to all five player models at once, whatever
			// presentcarvalue is.
			helmetbtn1.color = clickColor;
			currentClickBtn = helmetbtn1;
			playerhelmet1.renderer.material = helmet1;
			playerhelmet2.renderer.material = helmet1;
			playerhelmet3.renderer.material = helmet1;
			playerhelmet4.renderer.material = helmet1;
			playerhelmet5.renderer.material = helmet1;
			// "Helmet" is saved with a capital H, while the jersey key is lower-case. Readers of
			// these preferences must use the same case, because PlayerPrefs keys are
			// case-sensitive.
			PlayerPrefs.SetInt ("Helmet", 1);
			Debug.Log("helmet1" + PlayerPrefs.GetInt ("Helmet"));

		}
		//HELMET BTN 2
		if (helmetbtn2.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			helmetbtn2.color = clickColor;
			currentClickBtn = helmetbtn2;
			playerhelmet1.renderer.material = helmet2;
			playerhelmet2.renderer.material = helmet2;
			playerhelmet3.renderer.material = helmet2;
			playerhelmet4.renderer.material = helmet2;
			playerhelmet5.renderer.material = helmet2;
			PlayerPrefs.SetInt ("Helmet", 2);
			Debug.Log("helmet2" + PlayerPrefs.GetInt ("Helmet"));

		}
		//HELMET BTN 3
		if (helmetbtn3.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			helmetbtn3.color = clickColor;
			currentClickBtn = helmetbtn3;
			playerhelmet1.renderer.material = helmet3;
			playerhelmet2.renderer.material = helmet3;
			playerhelmet3.renderer.material = helmet3;
			playerhelmet4.renderer.material = helmet3;
			playerhelmet5.renderer.material = helmet3;
			PlayerPrefs.SetInt ("Helmet", 3);
			Debug.Log("helmet3" + PlayerPrefs.GetInt ("Helmet"));

		}
		//HELMET BTN 4	
		if (helmetbtn4.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			helmetbtn4.color = clickColor;
			currentClickBtn = helmetbtn4;
			playerhelmet1.renderer.material = helmet4;
			playerhelmet2.renderer.material = helmet4;
			playerhelmet3.renderer.material = helmet4;
			playerhelmet4.renderer.material = helmet4;
			playerhelmet5.renderer.material = helmet4;
			PlayerPrefs.SetInt ("Helmet", 4);
			Debug.Log("helmet4" + PlayerPrefs.GetInt ("Helmet"));

		}
		//HELMET BTN 5
		if (helmetbtn5.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			helmetbtn5.color = clickColor;
			currentClickBtn = helmetbtn5;
			playerhelmet1.renderer.material = helmet5;
			playerhelmet2.renderer.material = helmet5;
			playerhelmet3.renderer.material = helmet5;
			playerhelmet4.renderer.material = helmet5;
			playerhelmet5.renderer.material = helmet5;
			PlayerPrefs.SetInt ("Helmet", 5);
			Debug.Log("helmet5" + PlayerPrefs.GetInt ("Helmet"));

		}
		#endregion
		#region car1btns
		//CAR BTN 1
		if (carbtn1.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			// Car 1's "selected" label is enabled only when the carunlock1 preference equals 1.
			// Any other value leaves the label's enabled state as it was.
			if(PlayerPrefs.GetInt(GameEnums.carunlock1) ==1)
			{selected.enabled =true;}

							// Car and level clicks play MenuAudio2 once with looping off. This
							// replaces the looping MenuAudio1 until upgrade back restores it.
							audio.clip = MenuAudio2;
							audio.Play();
							audio.loop =false;
							// These calls switch GameObject activity, not the component's enabled
							// flag. The game play handler tests
							// selected.gameObject.activeInHierarchy, so choosing car 1 is what
							// makes that check pass.
							select.gameObject.SetActive(false);
							selected.gameObject.SetActive(true);
			carbtn1.color = clickColor;
			currentClickBtn = carbtn1;
			Debug.Log("presentvalue at car" + presentcarvalue);
			Debug.Log("carbtn1");
			// Car 1 has no price label handled here. The labels for cars 2–5 are hidden, and only
			// car 1's details are shown.
			car2coins.enabled =false;
			car3coins.enabled =false;
			car4coins.enabled =false;
			car5coins.enabled =false;
			car1details.enabled =true;
			car2details.enabled =false;
			car3details.enabled =false;
			car4details.enabled =false;
			car5details.enabled =false;
			// selectbool must be true before the select handler reacts. Each car button sets it.
			selectbool = true;
			presentcarvalue = 1;
			car1cambool = true;
			car2cambool = false;
			car3cambool = false;
			car4cambool = false;
			car5cambool = false;
			helmetcambool=false;
			jerseycambool=false;
			levelcambool=false;
			carscambool=false;
			clickedonplaybtn=false;
			firstcambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				helmetcambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
			Is_CamAtUpgrade =false;
		Is_CamAtLevelComp = false;
			presentcarvalue = 1;
			// presentcarvalue is set to 1 earlier in this handler and set to 1 again just before
			// carselection, which receives it.
			carselection(presentcarvalue);

			Debug.Log(carcount);
		}
		//CAR BTN 2
		if (carbtn2.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
							audio.clip = MenuAudio2;
							audio.Play();
							audio.loop =false;
			carbtn2.color = clickColor;
			currentClickBtn = carbtn2;
			// For a locked car 2 (preference 0), its price label and "select" are shown and
			// "selected" is hidden. For an unlocked car (1), the reverse applies. Any other stored
			// value matches neither branch and leaves the labels unchanged.
			if(PlayerPrefs.GetInt(GameEnums.carunlock2) ==0)
			{
				car2coins.enabled =true;
				car3coins.enabled =false;
				car4coins.enabled =false;
				car5coins.enabled =false;
				selected.enabled=false;
				select.enabled=true;
			}
			if(PlayerPrefs.GetInt(GameEnums.carunlock2) ==1)
			{
				car2coins.enabled =false;
				car3coins.enabled =false;
				car4coins.enabled =false;
				car5coins.enabled =false;
				selected.enabled=true;
				select.enabled=false;
			}
			// presentcarvalue must be set before lockstatus and carselection, because both calls
			// receive it and the later select and jersey handlers read it.
			presentcarvalue =2;
			selectbool = true;
				lockstatus(presentcarvalue);
			carselection(presentcarvalue);
			Debug.Log("presentvalue at car2==" + presentcarvalue);
			Debug.Log("carbtn2");
			car2cambool = true;
			car1cambool=false;
			car3cambool=false;
			car4cambool=false;
			car5cambool=false;
			helmetcambool=false;
			jerseycambool=false;
			levelcambool=false;
			carscambool=false;
			clickedonplaybtn=false;
			carscambool=false;
			firstcambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				helmetcambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
			
			car1details.enabled =false;
			car2details.enabled =true;
			car3details.enabled =false;
			car4details.enabled =false;
			car5details.enabled =false;
			Is_CamAtUpgrade =false;
			Is_CamAtLevelComp = false;
			// "car1colcor" stores the number of the last car button pressed from 2 to 5. The car 1
			// handler does not write this key.
			PlayerPrefs.SetInt("car1colcor" , 2);
			Debug.Log(carcount);
		}
		//CAR BTN 3
		if (carbtn3.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
							audio.clip = MenuAudio2;
							audio.Play();
							audio.loop =false;
			carbtn3.color = clickColor;
			currentClickBtn = carbtn3;
			Debug.Log("carbtn3");

			presentcarvalue = 3;
			selectbool = true;
				lockstatus(presentcarvalue);
			carselection(presentcarvalue);
			Debug.Log("presentvalue at car3==" + presentcarvalue);
			// For cars 3 to 5, lockstatus and carselection run first and the lock-dependent label
			// toggles come after them. Car 2 uses the opposite order.
			if(PlayerPrefs.GetInt(GameEnums.carunlock3) ==0)
			{
				car2coins.enabled =false;
				car3coins.enabled =true;
				car4coins.enabled =false;
				car5coins.enabled =false;
				selected.enabled=false;
				select.enabled=true;
			}
			if(PlayerPrefs.GetInt(GameEnums.carunlock3) ==1)
			{
				car2coins.enabled =false;
				car3coins.enabled =false;
				car4coins.enabled =false;
				car5coins.enabled =false;
				selected.enabled=true;
				select.enabled=false;
			}

			// car3cambool is the only car camera flag left true. The helmet, jersey, level, cars,
			// play and first-screen flags are cleared as well.
			car3cambool = true;
			car2cambool=false;
			car1cambool=false;
			car4cambool=false;
			car5cambool=false;
			helmetcambool=false;
			jerseycambool=false;
			levelcambool=false;
			carscambool=false;
			clickedonplaybtn=false;
			firstcambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				helmetcambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
			Is_CamAtUpgrade =false;
		Is_CamAtLevelComp = false;
			car1details.enabled =false;
			car2details.enabled =false;
			car3details.enabled =true;
			car4details.enabled =false;
			car5details.enabled =false;
			PlayerPrefs.SetInt("car1colcor" , 3);
			Debug.Log(carcount);
		}
		//CAR BTN 4
		if (carbtn4.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
							audio.clip = MenuAudio2;
							audio.Play();
							audio.loop =false;
			carbtn4.color = clickColor;
			currentClickBtn = carbtn4;
			Debug.Log("carbtn4");
			presentcarvalue = 4;
			selectbool = true;
				lockstatus(presentcarvalue);
			carselection(presentcarvalue);
			Debug.Log("presentvalue at car4==" + presentcarvalue);
			if(PlayerPrefs.GetInt(GameEnums.carunlock4) ==0)
			{
				car2coins.enabled =false;
				car3coins.enabled =false;
				car4coins.enabled =true;
				car5coins.enabled =false;
		
				selected.enabled=false;
				select.enabled=true;
			}
			if(PlayerPrefs.GetInt(GameEnums.carunlock4) ==1)
			{
				car2coins.enabled =false;
				car3coins.enabled =false;
				car4coins.enabled =false;
				car5coins.enabled =false;
				selected.enabled=true;
				select.enabled=false;
			}
			car4cambool = true;
			car2cambool=false;
			car3cambool=false;
			car1cambool=false;
			car5cambool=false;
			helmetcambool=false;
			jerseycambool=false;
			levelcambool=false;
			carscambool=false;
			clickedonplaybtn=false;
			firstcambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				helmetcambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
			Is_CamAtUpgrade =false;
		Is_CamAtLevelComp = false;
			car1details.enabled =false;
			car2details.enabled =false;
			car3details.enabled =false;
			car4details.enabled =true;
			car5details.enabled =false;
			// Car 4 writes 4 to "car1colcor". Unlike the other car handlers it does not log
			// carcount afterwards.
			PlayerPrefs.SetInt("car1colcor" , 4);
		}
		//CAR BTN 5
		if (carbtn5.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
							audio.clip = MenuAudio2;
							audio.Play();
							audio.loop =false;
			carbtn5.color = clickColor;
			currentClickBtn = carbtn5;
			Debug.Log("carbtn5");
			presentcarvalue = 5;
			selectbool = true;
				lockstatus(presentcarvalue);
			carselection(presentcarvalue);
			Debug.Log("presentvalue at car5==" + presentcarvalue);
			if(PlayerPrefs.GetInt(GameEnums.carunlock5) ==0)
			{
				car2coins.enabled =false;
				car3coins.enabled =false;
				car4coins.enabled =false;
				car5coins.enabled =true;
	
				selected.enabled=false;
				select.enabled=true;
			}
			if(PlayerPrefs.GetInt(GameEnums.carunlock5) ==1)
			{
				car2coins.enabled =false;
				car3coins.enabled =false;
				car4coins.enabled =false;
				car5coins.enabled =false;
				selected.enabled=true;
				select.enabled=false;
			}
			// Only car 5 sets the car*selectedbool flags, leaving car5selectedbool as the single
			// true one. The car 1–4 handlers do not touch these flags.
			car1selectedbool =false;
			car2selectedbool =false;
			car3selectedbool =false;
			car4selectedbool =false;
			car5selectedbool =true;
			car5cambool = true;
			car2cambool=false;
			car3cambool=false;
			car4cambool=false;
			car1cambool=false;
			helmetcambool=false;
			jerseycambool=false;
			levelcambool=false;
			carscambool=false;
			clickedonplaybtn=false;
			firstcambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				helmetcambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
			Is_CamAtUpgrade =false;
			Is_CamAtLevelComp = false;
			car1details.enabled =false;
			car2details.enabled =false;
			car3details.enabled =false;
			car4details.enabled =false;
			car5details.enabled =true;
			PlayerPrefs.SetInt("car1colcor" , 5);
			Debug.Log(carcount);
		}
		#endregion
		//SELECT BUTTON
		if (select.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)&& selectbool ==true)
		{
			Debug.Log("clicked on select selectbutton");
			Debug.Log(selectbool);
			select.color = clickColor;
			currentClickBtn = select;
			// lockstatus runs once before any purchase and again after a successful one, so it
			// sees the unlock state both before and after the change.
			lockstatus(presentcarvalue);
			Debug.Log("gameenum value3" +GameEnums.carunlock3  );
			// A purchase is tried only for a car that is still locked. Cars 2, 3, 4 and 5 cost
			// 50000, 70000, 150000 and 200000 in this order. An already unlocked car, or car 1,
			// matches no branch.
			if (presentcarvalue == 2 && PlayerPrefs.GetInt(GameEnums.carunlock2)==0)
			{if(PlayerPrefs.GetInt(GameEnums.TotalScore)>49999)
				{
					
					// The score is read, reduced by 50000 and written back before the unlock flag
					// is set, so both preferences have changed by the time lockstatus runs.
					PlayerPrefs.SetInt(GameEnums.TotalScore,PlayerPrefs.GetInt(GameEnums.TotalScore)-50000);
					Debug.Log("score after selecting the player1 is" + PlayerPrefs.GetInt(GameEnums.TotalScore));
					PlayerPrefs.SetInt(GameEnums.carunlock2,1);
					lockstatus (presentcarvalue);
					// After a purchase, selectedcar and activcar name the new car as "player2" and
					// "2". The game play handler rebuilds selectedcar from presentcarvalue anyway.
					selectedcar="player2";
					activcar="2";
					notenoufghmoney.enabled =false;
				
				}
				else {packchoosebool=false;
					selectbool=false;
					select.enabled=false;
					selected.enabled=false;
					gameplaybtn.enabled=false;
					car2coins.enabled =false;
					car3coins.enabled=false;
					car4coins.enabled=false;
					car5coins.enabled=false;
					car1details.enabled =false;
					car2details.enabled =false;
					car3details.enabled =false;
					car4details.enabled =false;
					car5details.enabled =false;
					iTween.MoveTo (packobjects.gameObject, iTween.Hash ("y", packobjecttween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
					iTween.MoveTo (helmet.gameObject, iTween.Hash ("y", helmetdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
					iTween.MoveTo (jersey.gameObject, iTween.Hash ("y", jerseydetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
					iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosedetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
					iTween.MoveTo (gameplayobject.gameObject, iTween.Hash ("y", gameplayobjectdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));

				}

				// The unlock preference is read again after the purchase attempt. If it is still
				// 0, the purchase failed: the not-enough-money message is shown and the "NoMoney"
				// coroutine is started by name. If it is now 1, all price labels are hidden.
				if(PlayerPrefs.GetInt(GameEnums.carunlock2)==0)
				{
					notenoufghmoney.enabled =true;
					StartCoroutine ("NoMoney");
					Debug.Log ("not enoufgh money");
				}
				if(PlayerPrefs.GetInt(GameEnums.carunlock2)==1)
				{
					car2coins.enabled =false;
					car3coins.enabled =false;
					car4coins.enabled =false;
					car5coins.enabled =false;
					Debug.Log ("executed in carunlock2");
				}


			}
			if (presentcarvalue == 3 && PlayerPrefs.GetInt(GameEnums.carunlock3)==0)
			{
				// Car 3 needs at least 70000. For example, 70000 becomes 0, and 69999 leads to the
				// pack panel.
				if(PlayerPrefs.GetInt(GameEnums.TotalScore)>69999)
				{
					PlayerPrefs.SetInt(GameEnums.TotalScore,PlayerPrefs.GetInt(GameEnums.TotalScore)-70000);
					PlayerPrefs.SetInt(GameEnums.carunlock3,1);
					lockstatus (presentcarvalue);
					selectedcar="player3";
					activcar="3";
					Debug.Log("clicked on car3 select btn");
					
				}
				else {packchoosebool=false;
					selectbool=false;
					select.enabled=false;
					selected.enabled=false;
					gameplaybtn.enabled=false;
					car2coins.enabled =false;
					car3coins.enabled=false;
					car4coins.enabled=false;
					car5coins.enabled=false;
					car1details.enabled =false;
					car2details.enabled =false;
					car3details.enabled =false;
					car4details.enabled =false;
					car5details.enabled =false;
					iTween.MoveTo (packobjects.gameObject, iTween.Hash ("y", packobjecttween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
					iTween.MoveTo (helmet.gameObject, iTween.Hash ("y", helmetdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
					iTween.MoveTo (jersey.gameObject, iTween.Hash ("y", jerseydetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
					iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosedetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
					iTween.MoveTo (gameplayobject.gameObject, iTween.Hash ("y", gameplayobjectdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
					
				}

				if(PlayerPrefs.GetInt(GameEnums.carunlock3)==0)
				{
					notenoufghmoney.enabled =true;
					// StartCoroutine with a string finds NoMoney by name, so renaming that method
					// breaks this call without a compile error.
					StartCoroutine ("NoMoney");}
				if(PlayerPrefs.GetInt(GameEnums.carunlock3)==1)
				{
					car2coins.enabled =false;
					car3coins.enabled =false;
					car4coins.enabled =false;
					car5coins.enabled =false;
				} 
			}
			if (presentcarvalue == 4 && PlayerPrefs.GetInt(GameEnums.carunlock4)==0)
			{
				// Car 4 needs at least 150000. A score of 149999 fails, and 150000 is reduced to
				// 0.
				if(PlayerPrefs.GetInt(GameEnums.TotalScore)>149999)
				{
					PlayerPrefs.SetInt(GameEnums.TotalScore,PlayerPrefs.GetInt(GameEnums.TotalScore)-150000);
					PlayerPrefs.SetInt(GameEnums.carunlock4,1);
					lockstatus (presentcarvalue);
					selectedcar="player4";
					activcar="4";
					Debug.Log("clicked on car4 select btn");
				
				}
				else {packchoosebool=false;
					selectbool=false;
					select.enabled=false;
					selected.enabled=false;
					gameplaybtn.enabled=false;
					car2coins.enabled =false;
					car3coins.enabled=false;
					car4coins.enabled=false;
					car5coins.enabled=false;
					car1details.enabled =false;
					car2details.enabled =false;
					car3details.enabled =false;
					car4details.enabled =false;
					car5details.enabled =false;
					iTween.MoveTo (packobjects.gameObject, iTween.Hash ("y", packobjecttween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
					iTween.MoveTo (helmet.gameObject, iTween.Hash ("y", helmetdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
					iTween.MoveTo (jersey.gameObject, iTween.Hash ("y", jerseydetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
					iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosedetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
					iTween.MoveTo (gameplayobject.gameObject, iTween.Hash ("y", gameplayobjectdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));

				}
				
				if(PlayerPrefs.GetInt(GameEnums.carunlock4)==0)
				{
					notenoufghmoney.enabled =true;
					StartCoroutine ("NoMoney");}
				if(PlayerPrefs.GetInt(GameEnums.carunlock4)==1)
				{
					car2coins.enabled =false;
					car3coins.enabled =false;
					car4coins.enabled =false;
					car5coins.enabled =false;
				} 
			}
			if (presentcarvalue == 5 && PlayerPrefs.GetInt(GameEnums.carunlock5)==0)
			{
				// Car 5 needs at least 200000, the highest price here. A score of 250000 leaves
				// 50000 after the purchase.
				if(PlayerPrefs.GetInt(GameEnums.TotalScore)>199999)
				{
					PlayerPrefs.SetInt(GameEnums.TotalScore,PlayerPrefs.GetInt(GameEnums.TotalScore)-200000);
					PlayerPrefs.SetInt(GameEnums.carunlock5,1);
					lockstatus (presentcarvalue);
					selectedcar="player5";
					activcar="5";
					Debug.Log("clicked on car5 select btn");
				
				}
				else {packchoosebool=false;
					selectbool=false;
					select.enabled=false;
					selected.enabled=false;
					gameplaybtn.enabled=false;
					car2coins.enabled =false;
					car3coins.enabled=false;
					car4coins.enabled=false;
					car5coins.enabled=false;
					car1details.enabled =false;
					car2details.enabled =false;
					car3details.enabled =false;
					car4details.enabled =false;
					car5details.enabled =false;
					iTween.MoveTo (packobjects.gameObject, iTween.Hash ("y", packobjecttween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
					iTween.MoveTo (helmet.gameObject, iTween.Hash ("y", helmetdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
					iTween.MoveTo (jersey.gameObject, iTween.Hash ("y", jerseydetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
					iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosedetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
					iTween.MoveTo (gameplayobject.gameObject, iTween.Hash ("y", gameplayobjectdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));

				}

				if(PlayerPrefs.GetInt(GameEnums.carunlock5)==0)
				{
					notenoufghmoney.enabled =true;
					StartCoroutine ("NoMoney");}
				if(PlayerPrefs.GetInt(GameEnums.carunlock5)==1)
				{
					car2coins.enabled =false;
					car3coins.enabled =false;
					car4coins.enabled =false;
					car5coins.enabled =false;
				} 
			}

		}
		//GAME PLAY BUTTON
		if (gameplaybtn.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && packchoosebool ==true)
		{
			// Game play reacts only while packchoosebool is true, which the level images and the
			// choose buttons set. The scene load is also gated on "selected" being active.
			gameplaybtn.color = clickColor;
			currentClickBtn = gameplaybtn;
			Debug.Log("clicked on play btn");
			Debug.Log ("selected level is" + selectedlevl);
			// This tests the GameObject's active state, not the enabled flag that many handlers
			// toggle on "selected". The car 1 button sets that active state with SetActive(true).
			if(selected.gameObject.activeInHierarchy)
			{
				// selectedcar is rebuilt from the current car, so presentcarvalue 3 gives
				// "player3" and overrides any name set during a purchase.
				selectedcar="player"+presentcarvalue.ToString();
				Debug.Log("player" + presentcarvalue.ToString());
				
				// The string from the level image is mapped to a scene name: "1" to "LEVEL1", up
				// to "10" to "LEVEL10". The name goes into loading.leveltogo, and then the
				// "LOADING" scene is loaded.
				if (selectedlevl == "1")
				{
					loading.leveltogo = "LEVEL1";
					Application.LoadLevel ("LOADING");
				}
				if (selectedlevl == "2")
				{
					loading.leveltogo = "LEVEL2";
					Application.LoadLevel ("LOADING");
				}
				if (selectedlevl == "3")
				{
					loading.leveltogo = "LEVEL3";
					Application.LoadLevel ("LOADING");
				}
				if (selectedlevl == "4")
				{
					loading.leveltogo = "LEVEL4";
					Application.LoadLevel ("LOADING");
				}
				if (selectedlevl == "5") 
				{
					loading.leveltogo = "LEVEL5";
					Application.LoadLevel ("LOADING");
				}
				if (selectedlevl == "6")
				{
					loading.leveltogo = "LEVEL6";
					Application.LoadLevel ("LOADING");
				}
				if (selectedlevl == "7")
				{
					loading.leveltogo = "LEVEL7";
					Application.LoadLevel ("LOADING");
				}
				if (selectedlevl == "8")
				{
					loading.leveltogo = "LEVEL8";
					Application.LoadLevel ("LOADING");
				}
				if (selectedlevl == "9")
				{
					loading.leveltogo = "LEVEL9";
					Application.LoadLevel ("LOADING");
				}
				if (selectedlevl == "10")
				{
					loading.leveltogo = "LEVEL10";
					Application.LoadLevel ("LOADING");
				}

				// When no level image has set selectedlevl (null), "LEVEL1" is loaded directly
				// without going through "LOADING". A string outside "1"–"10" matches nothing, so
				// no scene loads.
				if (selectedlevl ==null)
				{
				
					Application.LoadLevel("LEVEL1");
				}
			}
			}
					//JERSEYCHOOOSE BUTTON
		if (jerseychoosebtn.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			// The jersey chooser sets both gating flags true, so select and game play work again
			// after a pack or coins screen had cleared them. It brings the jersey panel in and
			// sends helmet, cars and pack panels away.
			jerseychoosebtn.color = clickColor;
			currentClickBtn = jerseychoosebtn;
			packchoosebool=true;
				selectbool=true;
			
			
			iTween.MoveTo (jersey.gameObject, iTween.Hash ("y", jerseytween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (helmet.gameObject, iTween.Hash ("y", helmetdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosedetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (packobjects.gameObject, iTween.Hash ("y", packobjectdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));

			// Each car has its own jersey camera flag. Car 1 uses jerseycambool, and cars 2–5 use
			// jerseycambool2–5. The chosen one is set and every other view flag is cleared.
			if (presentcarvalue == 1)
			{
				jerseycambool=true;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
				levelcambool=false;
				helmetcambool=false;
				clickedonplaybtn=false;
				carscambool=false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				leveltomaincambool =false;
				firstcambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				helmetcambool5=false;
				Is_CamAtUpgrade =false;
				Is_CamAtLevelComp = false;
			}
			if (presentcarvalue == 2)
			{
				jerseycambool=false;
				jerseycambool2=true;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
				levelcambool=false;
				helmetcambool=false;
				clickedonplaybtn=false;
				carscambool=false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				leveltomaincambool =false;
				firstcambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				helmetcambool5=false;
				Is_CamAtUpgrade =false;
				Is_CamAtLevelComp = false;
				// For cars 2–5 the matching price label is shown while the car is locked (0) and
				// hidden once it is unlocked (1). Car 1 never shows one.
				if(PlayerPrefs.GetInt(GameEnums.carunlock2)==0)
				{
					car2coins.enabled =true;
					car3coins.enabled =false;
					car4coins.enabled =false;
					car5coins.enabled =false;
				}
				if(PlayerPrefs.GetInt(GameEnums.carunlock2)==1)
				{
					car2coins.enabled =false;
					car3coins.enabled =false;
					car4coins.enabled =false;
					car5coins.enabled =false;
				} 
			}
			if (presentcarvalue == 3)
			{
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=true;
				jerseycambool4=false;
				jerseycambool5=false;
				levelcambool=false;
				helmetcambool=false;
				clickedonplaybtn=false;
				carscambool=false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				leveltomaincambool =false;
				firstcambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				helmetcambool5=false;
				Is_CamAtUpgrade =false;
				Is_CamAtLevelComp = false;
				if(PlayerPrefs.GetInt(GameEnums.carunlock3)==0)
				{
					car2coins.enabled =false;
					car3coins.enabled =true;
					car4coins.enabled =false;
					car5coins.enabled =false;
				}
				if(PlayerPrefs.GetInt(GameEnums.carunlock3)==1)
				{
					car2coins.enabled =false;
					car3coins.enabled =false;
					car4coins.enabled =false;
					car5coins.enabled =false;
				} 
			}
			if (presentcarvalue == 4)
			{
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=true;
				jerseycambool5=false;
				levelcambool=false;
				helmetcambool=false;
				clickedonplaybtn=false;
				carscambool=false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				leveltomaincambool =false;
				firstcambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				helmetcambool5=false;
				Is_CamAtUpgrade =false;
				Is_CamAtLevelComp = false;
				if(PlayerPrefs.GetInt(GameEnums.carunlock4)==0)
				{
					car2coins.enabled =false;
					car3coins.enabled =false;
					car4coins.enabled =true;
					car5coins.enabled =false;
				}
				if(PlayerPrefs.GetInt(GameEnums.carunlock4)==1)
				{
					car2coins.enabled =false;
					car3coins.enabled =false;
					car4coins.enabled =false;
					car5coins.enabled =false;
				} 
			}
			if (presentcarvalue == 5)
			{
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=true;
				levelcambool=false;
				helmetcambool=false;
				clickedonplaybtn=false;
				carscambool=false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				leveltomaincambool =false;
				firstcambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				helmetcambool5=false;
				Is_CamAtUpgrade =false;
				Is_CamAtLevelComp = false;
				if(PlayerPrefs.GetInt(GameEnums.carunlock5)==0)
				{
					car2coins.enabled =false;
					car3coins.enabled =false;
					car4coins.enabled =false;
					car5coins.enabled =true;
				}
				if(PlayerPrefs.GetInt(GameEnums.carunlock5)==1)
				{
					car2coins.enabled =false;
					car3coins.enabled =false;
					car4coins.enabled =false;
					car5coins.enabled =false;
				} 
			}


			// After the per-car block, select, selected and game play are enabled again and all
			// details labels are hidden. This restores what the pack and coins screens had
			// disabled.
			select.enabled =true;
			selected.enabled=true;
			gameplaybtn.enabled =true;
			car1details.enabled =false;
			car2details.enabled =false;
			car3details.enabled =false;
			car4details.enabled =false;
			car5details.enabled =false;


		}
		//HELMETCHOOOSE BUTTON
		if (helmetchoosebtn.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			// The helmet chooser works like the jersey chooser, with the panel roles swapped. The
			// helmet panel comes in and the jersey panel leaves.
			helmetchoosebtn.color = clickColor;
			currentClickBtn = helmetchoosebtn;
			packchoosebool=true;
				selectbool=true;
			iTween.MoveTo (jersey.gameObject, iTween.Hash ("y", jerseydetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (helmet.gameObject, iTween.Hash ("y", helmettween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosedetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));

			iTween.MoveTo (packobjects.gameObject, iTween.Hash ("y", packobjectdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));


			// Each car has its own helmet camera flag, helmetcambool to helmetcambool5. Price
			// labels are not touched here, unlike in the jersey chooser.
			if (presentcarvalue == 1)
			{
				helmetcambool=true;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				helmetcambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
				levelcambool=false;
				clickedonplaybtn=false;
				carscambool=false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				leveltomaincambool =false;
				firstcambool=false;
				Is_CamAtUpgrade =false;
				Is_CamAtLevelComp = false;
			}
			if (presentcarvalue == 2)
			{
				helmetcambool=false;
				helmetcambool2=true;
				helmetcambool3=false;
				helmetcambool4=false;
				helmetcambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
				levelcambool=false;
				clickedonplaybtn=false;
				carscambool=false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				leveltomaincambool =false;
				firstcambool=false;
				Is_CamAtUpgrade =false;
				Is_CamAtLevelComp = false;
			}
			if (presentcarvalue == 3)
			{
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=true;
				helmetcambool4=false;
				helmetcambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
				levelcambool=false;
				clickedonplaybtn=false;
				carscambool=false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				leveltomaincambool =false;
				firstcambool=false;
				Is_CamAtUpgrade =false;
				Is_CamAtLevelComp = false;
			}
			if (presentcarvalue == 4)
			{
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=true;
				jerseycambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
				levelcambool=false;
				clickedonplaybtn=false;
				carscambool=false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				leveltomaincambool =false;
				firstcambool=false;
				Is_CamAtUpgrade =false;
				Is_CamAtLevelComp = false;
			}
			if (presentcarvalue == 5)
			{
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				helmetcambool5=true;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
				levelcambool=false;
				clickedonplaybtn=false;
				carscambool=false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				leveltomaincambool =false;
				firstcambool=false;
				Is_CamAtUpgrade =false;
				Is_CamAtLevelComp = false;
			}
			// Only the details labels are hidden here. select, selected and game play keep
			// whatever state they had.
			car1details.enabled =false;
			car2details.enabled =false;
			car3details.enabled =false;
			car4details.enabled =false;
			car5details.enabled =false;

		}
		//CARCHOOSE BUTTON
		if (carchoosenbtn.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			// Opening the car chooser resets the current car to 1. The details and lockstatus(1)
			// below match that, whichever car was shown before.
			presentcarvalue = 1;
			carchoosenbtn.color = clickColor;
			currentClickBtn = carchoosenbtn;
			packchoosebool=true;
				selectbool=true;
			Debug.Log("clicked on cars btn");
			iTween.MoveTo (helmet.gameObject, iTween.Hash ("y", helmetdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (jersey.gameObject, iTween.Hash ("y", jerseydetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));

			iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));

			iTween.MoveTo (packobjects.gameObject, iTween.Hash ("y", packobjectdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));


		

			// carscambool is the one flag set true. The individual car flags stay false until a
			// specific car button is pressed.
			carscambool=true;
			helmetcambool=false;
			levelcambool=false;
			jerseycambool=false;
			clickedonplaybtn=false;
			car1cambool=false;
			car2cambool=false;
			car3cambool=false;
			car4cambool=false;
			car5cambool=false;
			leveltomaincambool =false;
			firstcambool=false;
			helmetcambool=false;
			helmetcambool2=false;
			helmetcambool3=false;
			helmetcambool4=false;
			helmetcambool5=false;
			jerseycambool=false;
			jerseycambool2=false;
			jerseycambool3=false;
			jerseycambool4=false;
			jerseycambool5=false;
			car2coins.enabled =false;
			car3coins.enabled =false;
			car4coins.enabled =false;
			car5coins.enabled =false;
			car1details.enabled =true;
			car2details.enabled =false;
			car3details.enabled =false;
			car4details.enabled =false;
			car5details.enabled =false;
			Is_CamAtUpgrade =false;
			Is_CamAtLevelComp = false;

			// Re-enables the three action elements and shows car 1's details, so that the pack or
			// coins screens can be left by this route too.
			select.enabled =true;
			selected.enabled=true;
			gameplaybtn.enabled =true;
			lockstatus (1);


		}
		//PACKCHOOSE BUTTON
		if (packchoosebtn.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			// The pack chooser closes customisation. Both gating flags are cleared, so select and
			// game play ignore clicks, all labels are hidden, and the pack panel springs in while
			// the other panels leave.
			packchoosebtn.color = clickColor;
			currentClickBtn = packchoosebtn;
			packchoosebool=false;
			selectbool=false;
			select.enabled=false;
			selected.enabled=false;
			gameplaybtn.enabled=false;
			car2coins.enabled =false;
			car3coins.enabled=false;
			car4coins.enabled=false;
			car5coins.enabled=false;
			car1details.enabled =false;
			car2details.enabled =false;
			car3details.enabled =false;
			car4details.enabled =false;
			car5details.enabled =false;
			iTween.MoveTo (packobjects.gameObject, iTween.Hash ("y", packobjecttween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (helmet.gameObject, iTween.Hash ("y", helmetdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (jersey.gameObject, iTween.Hash ("y", jerseydetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosedetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (gameplayobject.gameObject, iTween.Hash ("y", gameplayobjectdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));

		

		}
		//COINS +
		if (coinsplus.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{packchoosebool=false;			selectbool=false;
			// The coins-plus handler runs the same steps as the pack chooser, except that it does
			// not tint the element or record it in currentClickBtn.
			select.enabled=false;
			selected.enabled=false;
			gameplaybtn.enabled=false;
			car2coins.enabled =false;
			car3coins.enabled=false;
			car4coins.enabled=false;
			car5coins.enabled=false;
			car1details.enabled =false;
			car2details.enabled =false;
			car3details.enabled =false;
			car4details.enabled =false;
			car5details.enabled =false;
			Debug.Log("clicked on extra coins symbol");
			iTween.MoveTo (packobjects.gameObject, iTween.Hash ("y", packobjecttween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (helmet.gameObject, iTween.Hash ("y", helmetdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (jersey.gameObject, iTween.Hash ("y", jerseydetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosedetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			iTween.MoveTo (gameplayobject.gameObject, iTween.Hash ("y", gameplayobjectdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
		}
		//LEVEL SELECTION IMAGES
		if (level1img.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			// "Level", packchoosebool and presentcarvalue are written before the unlock check.
			// Pressing a locked level image still changes all three, although no panel moves.
			presentcarvalue = 1;
			PlayerPrefs.SetInt("Level" , 1);

							audio.clip = MenuAudio2;
							audio.Play();
							audio.loop =false;

			Debug.Log("clicked on level1");
			packchoosebool=true;
			Debug.Log(selectbool);
			// Only the level 1 image enables the details labels, and it does so before its unlock
			// check. The other level images leave them as they are.
			car1details.enabled =true;
			car2details.enabled =false;
			car3details.enabled =false;
			car4details.enabled =false;
			car5details.enabled =false;
			// Level n opens only when the gamelevels preference is greater than n − 1. For
			// example, gamelevels 3 opens level images 1 to 3 and leaves 4 to 10 inert.
			if (PlayerPrefs.GetInt(GameEnums.gamelevels) > 0)
			{
				lockstatus(1);
				gameplaybtn.enabled =true;
				// levelcambool is the one view flag set true while the upgrade screen is shown for
				// the chosen level.
				levelcambool=true;
				jerseycambool=false;
				helmetcambool=false;
				clickedonplaybtn=false;
				carscambool=false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				firstcambool=false;
				leveltomaincambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				jerseycambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
					Is_CamAtUpgrade =false;
				Is_CamAtLevelComp = false;
				select.enabled =true;
				selected.enabled=true;
				iTween.MoveTo (levelselectiong.gameObject, iTween.Hash ("y", levelguiback.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				// selectedlevl is kept as a string, and the game play handler maps it to a scene
				// name. Each level image stores its own number as text.
				selectedlevl = "1";
				Debug.Log (selectedlevl);
				// The level panel leaves while the upgrade screen, the combined helmet-and-jersey
				// panel, cars and gameplay panels come in. The gameplay object moves along x, and
				// upgrade back later reverses that move.
				iTween.MoveTo (upgardescreen.gameObject, iTween.Hash ("y", upgradetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (helmetandjersey.gameObject, iTween.Hash ("y", helmetandjerseytween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (levelselectdots.gameObject, iTween.Hash ("y", levelselectdotsdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (gameplayobject.gameObject, iTween.Hash ("x", gameplayobjecttween.x, "time", 1, "delay", 0.01, "easetype", "spring"));
				// Only the level 1 image moves the car-details object in. Levels 2–10 leave it
				// where it was.
				iTween.MoveTo (cardetailsobject.gameObject, iTween.Hash ("x", cardetailsobjecttween.x, "time", 1, "delay", 0.01, "easetype", "spring"));
			}
		}

		if (level2img.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			presentcarvalue = 1;
			PlayerPrefs.SetInt("Level" , 2);
							audio.clip = MenuAudio2;
							audio.Play();
							audio.loop =false;
			Debug.Log("clicked on level2");
			packchoosebool=true;
			// Level 2 needs gamelevels of at least 2.
			if (PlayerPrefs.GetInt(GameEnums.gamelevels) > 1)
			{
				lockstatus(1);
				gameplaybtn.enabled =true;
				levelcambool=true;
				jerseycambool=false;
				helmetcambool=false;
				clickedonplaybtn=false;
				carscambool=false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				firstcambool=false;
				leveltomaincambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				jerseycambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
					Is_CamAtUpgrade =false;
				// Level 2 still clears Is_CamAtLevelComp. Levels 3 to 10 clear Is_CamAtUpgrade but
				// leave Is_CamAtLevelComp as it was.
				Is_CamAtLevelComp = false;
				select.enabled =true;
				selected.enabled=true;
				iTween.MoveTo (levelselectiong.gameObject, iTween.Hash ("y", levelguiback.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				selectedlevl = "2";
				Debug.Log (selectedlevl);
				iTween.MoveTo (upgardescreen.gameObject, iTween.Hash ("y", upgradetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (helmetandjersey.gameObject, iTween.Hash ("y", helmetandjerseytween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (levelselectdots.gameObject, iTween.Hash ("y", levelselectdotsdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (gameplayobject.gameObject, iTween.Hash ("x", gameplayobjecttween.x, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			}
		}

		if (level3img.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			presentcarvalue = 1;
			PlayerPrefs.SetInt("Level" , 3);
							audio.clip = MenuAudio2;
							audio.Play();
							audio.loop =false;
			Debug.Log("clicked on level3");
			packchoosebool=true;
			if (PlayerPrefs.GetInt(GameEnums.gamelevels) > 2)
			{
				lockstatus(1);
				gameplaybtn.enabled =true;
				levelcambool=true;
				jerseycambool=false;
				helmetcambool=false;
				clickedonplaybtn=false;
				carscambool=false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				firstcambool=false;
				leveltomaincambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				jerseycambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
				Is_CamAtUpgrade =false;
				select.enabled =true;
				selected.enabled=true;
				iTween.MoveTo (levelselectiong.gameObject, iTween.Hash ("y", levelguiback.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				selectedlevl = "3";
				Debug.Log (selectedlevl);
				iTween.MoveTo (upgardescreen.gameObject, iTween.Hash ("y", upgradetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (helmetandjersey.gameObject, iTween.Hash ("y", helmetandjerseytween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (levelselectdots.gameObject, iTween.Hash ("y", levelselectdotsdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (gameplayobject.gameObject, iTween.Hash ("x", gameplayobjecttween.x, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			}
		}	

		if (level4img.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			presentcarvalue = 1;
			PlayerPrefs.SetInt("Level" , 4);
							audio.clip = MenuAudio2;
							audio.Play();
							audio.loop =false;
			Debug.Log("clicked on level4");
			packchoosebool=true;
			// Level 4 needs gamelevels of at least 4.
			if (PlayerPrefs.GetInt(GameEnums.gamelevels) > 3)
			{
				lockstatus(1);
				gameplaybtn.enabled =true;
				levelcambool=true;
				jerseycambool=false;
				helmetcambool=false;
				clickedonplaybtn=false;
				carscambool=false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				leveltomaincambool=false;
				firstcambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				jerseycambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
				Is_CamAtUpgrade =false;
				select.enabled =true;
				selected.enabled=true;
				iTween.MoveTo (levelselectiong.gameObject, iTween.Hash ("y", levelguiback.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				selectedlevl = "4";
				Debug.Log (selectedlevl);
				iTween.MoveTo (upgardescreen.gameObject, iTween.Hash ("y", upgradetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (helmetandjersey.gameObject, iTween.Hash ("y", helmetandjerseytween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (levelselectdots.gameObject, iTween.Hash ("y", levelselectdotsdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (gameplayobject.gameObject, iTween.Hash ("x", gameplayobjecttween.x, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			}
		}

		if (level5img.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			presentcarvalue = 1;
			PlayerPrefs.SetInt("Level" , 5);
							audio.clip = MenuAudio2;
							audio.Play();
							audio.loop =false;
			Debug.Log("clicked on level5");
			packchoosebool=true;
			if (PlayerPrefs.GetInt(GameEnums.gamelevels) > 4)
			{
				lockstatus(1);
				gameplaybtn.enabled =true;
				levelcambool=true;
				jerseycambool=false;
				helmetcambool=false;
				clickedonplaybtn=false;
				carscambool=false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				leveltomaincambool=false;
				firstcambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				jerseycambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
				Is_CamAtUpgrade =false;
				select.enabled =true;
				selected.enabled=true;
				iTween.MoveTo (levelselectiong.gameObject, iTween.Hash ("y", levelguiback.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				selectedlevl = "5";
				Debug.Log (selectedlevl);
				iTween.MoveTo (upgardescreen.gameObject, iTween.Hash ("y", upgradetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (helmetandjersey.gameObject, iTween.Hash ("y", helmetandjerseytween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (levelselectdots.gameObject, iTween.Hash ("y", levelselectdotsdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (gameplayobject.gameObject, iTween.Hash ("x", gameplayobjecttween.x, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			}
		}

		if (level6img.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			presentcarvalue = 1;
			PlayerPrefs.SetInt("Level" , 6);
							audio.clip = MenuAudio2;
							audio.Play();
							audio.loop =false;
			Debug.Log("clicked on level6");
			packchoosebool=true;
			if (PlayerPrefs.GetInt(GameEnums.gamelevels) > 5)
			{
				lockstatus(1);
				gameplaybtn.enabled =true;
				levelcambool=true;
				jerseycambool=false;
				helmetcambool=false;
				clickedonplaybtn=false;
				carscambool=false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				leveltomaincambool=false;
				firstcambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				jerseycambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
				Is_CamAtUpgrade =false;
				select.enabled =true;
				selected.enabled=true;
				iTween.MoveTo (levelselectiong.gameObject, iTween.Hash ("y", levelguiback.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				selectedlevl = "6";
				Debug.Log (selectedlevl);
				iTween.MoveTo (upgardescreen.gameObject, iTween.Hash ("y", upgradetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (helmetandjersey.gameObject, iTween.Hash ("y", helmetandjerseytween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (levelselectdots.gameObject, iTween.Hash ("y", levelselectdotsdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (gameplayobject.gameObject, iTween.Hash ("x", gameplayobjecttween.x, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			}
		}

		if (level7img.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			presentcarvalue = 1;
			PlayerPrefs.SetInt("Level" , 7);
							audio.clip = MenuAudio2;
							audio.Play();
							audio.loop =false;
			Debug.Log("clicked on level7");
			packchoosebool =true;
			if (PlayerPrefs.GetInt(GameEnums.gamelevels) > 6)
			{
				lockstatus(1);
				gameplaybtn.enabled =true;
				levelcambool=true;
				jerseycambool=false;
				helmetcambool=false;
				clickedonplaybtn=false;
				carscambool=false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				leveltomaincambool=false;
				firstcambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				jerseycambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
				Is_CamAtUpgrade =false;
				select.enabled =true;
				selected.enabled=true;
				iTween.MoveTo (levelselectiong.gameObject, iTween.Hash ("y", levelguiback.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				selectedlevl = "7";
				Debug.Log (selectedlevl);
				iTween.MoveTo (upgardescreen.gameObject, iTween.Hash ("y", upgradetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (helmetandjersey.gameObject, iTween.Hash ("y", helmetandjerseytween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (levelselectdots.gameObject, iTween.Hash ("y", levelselectdotsdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (gameplayobject.gameObject, iTween.Hash ("x", gameplayobjecttween.x, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			}

		}

		if (level8img.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			presentcarvalue = 1;
			PlayerPrefs.SetInt("Level" , 8);
							audio.clip = MenuAudio2;
							audio.Play();
							audio.loop =false;
			Debug.Log("clicked on level8");
			packchoosebool=true;
			if (PlayerPrefs.GetInt(GameEnums.gamelevels) > 7)
			{
				lockstatus(1);
				gameplaybtn.enabled =true;
				levelcambool=true;
				jerseycambool=false;
				helmetcambool=false;
				clickedonplaybtn=false;
				carscambool=false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				leveltomaincambool=false;
				firstcambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				jerseycambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
				Is_CamAtUpgrade =false;
				select.enabled =true;
				selected.enabled=true;
				iTween.MoveTo (levelselectiong.gameObject, iTween.Hash ("y", levelguiback.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				selectedlevl = "8";
				Debug.Log (selectedlevl);
				iTween.MoveTo (upgardescreen.gameObject, iTween.Hash ("y", upgradetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (helmetandjersey.gameObject, iTween.Hash ("y", helmetandjerseytween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (levelselectdots.gameObject, iTween.Hash ("y", levelselectdotsdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (gameplayobject.gameObject, iTween.Hash ("x", gameplayobjecttween.x, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			}
		}

		if (level9img.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			presentcarvalue = 1;
			PlayerPrefs.SetInt("Level" , 9);
							audio.clip = MenuAudio2;
							audio.Play();
							audio.loop =false;
			Debug.Log("clicked on level9");
			packchoosebool=true;
			if (PlayerPrefs.GetInt(GameEnums.gamelevels) > 8)
			{
				lockstatus(1);
				gameplaybtn.enabled =true;
				levelcambool=true;
				jerseycambool=false;
				helmetcambool=false;
				clickedonplaybtn=false;
				carscambool=false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				leveltomaincambool=false;
				firstcambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				jerseycambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
				Is_CamAtUpgrade =false;
				select.enabled =true;
				selected.enabled=true;
				iTween.MoveTo (levelselectiong.gameObject, iTween.Hash ("y", levelguiback.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				selectedlevl = "9";
				Debug.Log (selectedlevl);
				iTween.MoveTo (upgardescreen.gameObject, iTween.Hash ("y", upgradetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (helmetandjersey.gameObject, iTween.Hash ("y", helmetandjerseytween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (levelselectdots.gameObject, iTween.Hash ("y", levelselectdotsdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (gameplayobject.gameObject, iTween.Hash ("x", gameplayobjecttween.x, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			}
		}

		if (level10img.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			presentcarvalue = 1;
			PlayerPrefs.SetInt("Level" , 10);
							audio.clip = MenuAudio2;
							audio.Play();
							audio.loop =false;
			Debug.Log("clicked on level10");
			packchoosebool=true;
			// Level 10 needs gamelevels of at least 10, the highest threshold.
			if (PlayerPrefs.GetInt(GameEnums.gamelevels) > 9)
			{
				lockstatus(1);
				gameplaybtn.enabled =true;
				levelcambool=true;
				jerseycambool=false;
				helmetcambool=false;
				clickedonplaybtn=false;
				carscambool=false;
				car1cambool=false;
				car2cambool=false;
				car3cambool=false;
				car4cambool=false;
				car5cambool=false;
				leveltomaincambool=false;
				firstcambool=false;
				helmetcambool=false;
				helmetcambool2=false;
				helmetcambool3=false;
				helmetcambool4=false;
				jerseycambool5=false;
				jerseycambool=false;
				jerseycambool2=false;
				jerseycambool3=false;
				jerseycambool4=false;
				jerseycambool5=false;
				Is_CamAtUpgrade =false;
				select.enabled =true;
				selected.enabled=true;
				iTween.MoveTo (levelselectiong.gameObject, iTween.Hash ("y", levelguiback.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				selectedlevl = "10";
				Debug.Log (selectedlevl);
				iTween.MoveTo (upgardescreen.gameObject, iTween.Hash ("y", upgradetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (helmetandjersey.gameObject, iTween.Hash ("y", helmetandjerseytween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (levelselectdots.gameObject, iTween.Hash ("y", levelselectdotsdetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (gameplayobject.gameObject, iTween.Hash ("x", gameplayobjecttween.x,  "time", 1, "delay", 0.01, "easetype", "spring"));
				iTween.MoveTo (cars.gameObject, iTween.Hash ("y", carchoosetween.y, "time", 1, "delay", 0.01, "easetype", "spring"));
			}
		}
		//UPGRADE BUTTON	
		if (upbuybtn.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			Debug.Log("clicked on buy btn");
			// The upgrade buy only deducts 5000 when carcount is 2 and the score is at least 5000.
			// A score of 5000 becomes 0. No other value is changed here, and other carcount values
			// do nothing.
			if (carcount == 2 && PlayerPrefs.GetInt(GameEnums.TotalScore)>4999) 
			{
				PlayerPrefs.SetInt (GameEnums.TotalScore , PlayerPrefs.GetInt (GameEnums.TotalScore) - 5000);
			}
		}
		// AD box
			if (packnoaddbuy.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{GoogleIAB.purchaseProduct(DaldaLorInApps.Instance.allSkus[0]);  Debug.Log("clicked on noadds button");}
		//PRO
				if (propackbuy.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{GoogleIAB.purchaseProduct(DaldaLorInApps.Instance.allSkus[2]); Debug.Log("clicked on pro button");}
		//MEGA
				if (megapackbuy.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{GoogleIAB.purchaseProduct(DaldaLorInApps.Instance.allSkus[4]); Debug.Log("clicked on mega button");}
		//SUPER
				if (superpackbuy.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{GoogleIAB.purchaseProduct(DaldaLorInApps.Instance.allSkus[3]); Debug.Log("clicked on super button");}
		//BOOSTER
				if (boosterpackbuy.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{GoogleIAB.purchaseProduct(DaldaLorInApps.Instance.allSkus[1]); Debug.Log("clicked on boosterbuy button");}
	
		
	}
}
