/*
 * Sets the active state of GameObjects for 20 levels from saved PlayerPrefs integers, rereading
 * every key in Update on each frame. Level 1 is not gated by any key. Levels 2 to 20 count as open
 * only when their "Level N" key is exactly 1, and opening one also hides its kilit object. For an
 * open level, the levelNacik1 to levelNacik3 keys decide what shows: the highest-numbered key
 * equal to 1 activates its matching object and hides levelNobject and the other two; if none is 1,
 * levelNobject is shown instead. For a level that is not open, only levelNobject is changed, and
 * it is hidden.
 */
using UnityEngine;

public class levelmenu : MonoBehaviour {

	RaycastHit  hit1 ;
	/// <summary>
	/// There are three objects per level, named like the PlayerPrefs keys that switch them.
	/// Whenever Update sets a trio, it leaves at most one of the three active. All of these
	/// references must be assigned in the Inspector for every branch that touches them.
	/// </summary>
	public GameObject level1acik1;
	public GameObject level1acik2;
	public GameObject level1acik3;
	
	public GameObject level2acik1;
	public GameObject level2acik2;
	public GameObject level2acik3;
	
	public GameObject level3acik1;
	public GameObject level3acik2;
	public GameObject level3acik3;
	
	public GameObject level4acik1;
	public GameObject level4acik2;
	public GameObject level4acik3;
	
	public GameObject level5acik1;
	public GameObject level5acik2;
	public GameObject level5acik3;
	
	public GameObject level6acik1;
	public GameObject level6acik2;
	public GameObject level6acik3;
	
	public GameObject level7acik1;
	public GameObject level7acik2;
	public GameObject level7acik3;
	
	public GameObject level8acik1;
	public GameObject level8acik2;
	public GameObject level8acik3;
	
	public GameObject level9acik1;
	public GameObject level9acik2;
	public GameObject level9acik3;
	
	public GameObject level10acik1;
	public GameObject level10acik2;
	public GameObject level10acik3;
	
	public GameObject level11acik1;
	public GameObject level11acik2;
	public GameObject level11acik3;
	
	public GameObject level12acik1;
	public GameObject level12acik2;
	public GameObject level12acik3;
	
	public GameObject level13acik1;
	public GameObject level13acik2;
	public GameObject level13acik3;
	
	public GameObject level14acik1;
	public GameObject level14acik2;
	public GameObject level14acik3;
	
	public GameObject level15acik1;
	public GameObject level15acik2;
	public GameObject level15acik3;
	
	public GameObject level16acik1;
	public GameObject level16acik2;
	public GameObject level16acik3;
	
	public GameObject level17acik1;
	public GameObject level17acik2;
	public GameObject level17acik3;
	
	public GameObject level18acik1;
	public GameObject level18acik2;
	public GameObject level18acik3;
	
	public GameObject level19acik1;
	public GameObject level19acik2;
	public GameObject level19acik3;
	
	public GameObject level20acik1;
	public GameObject level20acik2;
	public GameObject level20acik3;

	/// <summary>
	/// A levelNobject is shown when its level is open and none of its acik keys is 1. For level 1,
	/// it is shown whenever none of those keys is 1. It is hidden in every other case.
	/// </summary>
	public GameObject level1object;
	public GameObject level2object;
	public GameObject level3object;
	public GameObject level4object;
	public GameObject level5object;
	public GameObject level6object;
	public GameObject level7object;
	public GameObject level8object;
	public GameObject level9object;
	public GameObject level10object;
	public GameObject level11object;
	public GameObject level12object;
	public GameObject level13object;
	public GameObject level14object;
	public GameObject level15object;
	public GameObject level16object;
	public GameObject level17object;
	public GameObject level18object;
	public GameObject level19object;
	public GameObject level20object;

	/// <summary>
	/// The numbering starts at 2 because level 1 has no lock check. Update only ever deactivates
	/// these, and never turns them back on, so while a level is locked its kilit object keeps the
	/// state it has in the scene.
	/// </summary>
	public GameObject kilit2;
	public GameObject kilit3;
	public GameObject kilit4;
	public GameObject kilit5;
	public GameObject kilit6;
	public GameObject kilit7;
	public GameObject kilit8;
	public GameObject kilit9;
	public GameObject kilit10;
	public GameObject kilit11;
	public GameObject kilit12;
	public GameObject kilit13;
	public GameObject kilit14;
	public GameObject kilit15;
	public GameObject kilit16;
	public GameObject kilit17;
	public GameObject kilit18;
	public GameObject kilit19;
	public GameObject kilit20;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
		// A key missing from PlayerPrefs reads as 0, so on a fresh install every level from 2 to
		// 20 takes its locked branch. These keys are spelled "Level N" with a space, while the
		// ones below are "levelNacikK" without one; any code that writes them must match exactly.
		int level1 = PlayerPrefs.GetInt("Level 1");
		int level2 = PlayerPrefs.GetInt("Level 2");
		int level3 = PlayerPrefs.GetInt("Level 3");
		int level4 = PlayerPrefs.GetInt("Level 4");
		int level5 = PlayerPrefs.GetInt("Level 5");
		int level6 = PlayerPrefs.GetInt("Level 6");
		int level7 = PlayerPrefs.GetInt("Level 7");
		int level8 = PlayerPrefs.GetInt("Level 8");
		int level9 = PlayerPrefs.GetInt("Level 9");
		int level10 = PlayerPrefs.GetInt("Level 10");
		int level11 = PlayerPrefs.GetInt("Level 11");
		int level12 = PlayerPrefs.GetInt("Level 12");
		int level13 = PlayerPrefs.GetInt("Level 13");
		int level14 = PlayerPrefs.GetInt("Level 14");
		int level15 = PlayerPrefs.GetInt("Level 15");
		int level16 = PlayerPrefs.GetInt("Level 16");
		int level17 = PlayerPrefs.GetInt("Level 17");
		int level18 = PlayerPrefs.GetInt("Level 18");
		int level19 = PlayerPrefs.GetInt("Level 19");
		int level20 = PlayerPrefs.GetInt("Level 20");
		
		
		// All 80 keys (20 level keys plus 60 acik keys) are read again on every frame, so a value
		// saved elsewhere while this component is running takes effect on the next Update.
		int durum1acik1 = PlayerPrefs.GetInt("level1acik1");
		int durum1acik2 = PlayerPrefs.GetInt("level1acik2");
		int durum1acik3 = PlayerPrefs.GetInt("level1acik3");
		
		int durum2acik1 = PlayerPrefs.GetInt("level2acik1");
		int durum2acik2 = PlayerPrefs.GetInt("level2acik2");
		int durum2acik3 = PlayerPrefs.GetInt("level2acik3");
		
		int durum3acik1 = PlayerPrefs.GetInt("level3acik1");
		int durum3acik2 = PlayerPrefs.GetInt("level3acik2");
		int durum3acik3 = PlayerPrefs.GetInt("level3acik3");
		
		int durum4acik1 = PlayerPrefs.GetInt("level4acik1");
		int durum4acik2 = PlayerPrefs.GetInt("level4acik2");
		int durum4acik3 = PlayerPrefs.GetInt("level4acik3");
		
		int durum5acik1 = PlayerPrefs.GetInt("level5acik1");
		int durum5acik2 = PlayerPrefs.GetInt("level5acik2");
		int durum5acik3 = PlayerPrefs.GetInt("level5acik3");
		
		int durum6acik1 = PlayerPrefs.GetInt("level6acik1");
		int durum6acik2 = PlayerPrefs.GetInt("level6acik2");
		int durum6acik3 = PlayerPrefs.GetInt("level6acik3");
		
		int durum7acik1 = PlayerPrefs.GetInt("level7acik1");
		int durum7acik2 = PlayerPrefs.GetInt("level7acik2");
		int durum7acik3 = PlayerPrefs.GetInt("level7acik3");

		int durum8acik1 = PlayerPrefs.GetInt("level8acik1");
		int durum8acik2 = PlayerPrefs.GetInt("level8acik2");
		int durum8acik3 = PlayerPrefs.GetInt("level8acik3");
		
		int durum9acik1 = PlayerPrefs.GetInt("level9acik1");
		int durum9acik2 = PlayerPrefs.GetInt("level9acik2");
		int durum9acik3 = PlayerPrefs.GetInt("level9acik3");
		
		int durum10acik1 = PlayerPrefs.GetInt("level10acik1");
		int durum10acik2 = PlayerPrefs.GetInt("level10acik2");
		int durum10acik3 = PlayerPrefs.GetInt("level10acik3");
		
		int durum11acik1 = PlayerPrefs.GetInt("level11acik1");
		int durum11acik2 = PlayerPrefs.GetInt("level11acik2");
		int durum11acik3 = PlayerPrefs.GetInt("level11acik3");
		
		int durum12acik1 = PlayerPrefs.GetInt("level12acik1");
		int durum12acik2 = PlayerPrefs.GetInt("level12acik2");
		int durum12acik3 = PlayerPrefs.GetInt("level12acik3");
		
		int durum13acik1 = PlayerPrefs.GetInt("level13acik1");
		int durum13acik2 = PlayerPrefs.GetInt("level13acik2");
		int durum13acik3 = PlayerPrefs.GetInt("level13acik3");
		
		int durum14acik1 = PlayerPrefs.GetInt("level14acik1");
		int durum14acik2 = PlayerPrefs.GetInt("level14acik2");
		int durum14acik3 = PlayerPrefs.GetInt("level14acik3");
		
		int durum15acik1 = PlayerPrefs.GetInt("level15acik1");
		int durum15acik2 = PlayerPrefs.GetInt("level15acik2");
		int durum15acik3 = PlayerPrefs.GetInt("level15acik3");
		
		int durum16acik1 = PlayerPrefs.GetInt("level16acik1");
		int durum16acik2 = PlayerPrefs.GetInt("level16acik2");
		int durum16acik3 = PlayerPrefs.GetInt("level16acik3");
		
		int durum17acik1 = PlayerPrefs.GetInt("level17acik1");
		int durum17acik2 = PlayerPrefs.GetInt("level17acik2");
		int durum17acik3 = PlayerPrefs.GetInt("level17acik3");

		int durum18acik1 = PlayerPrefs.GetInt("level18acik1");
		int durum18acik2 = PlayerPrefs.GetInt("level18acik2");
		int durum18acik3 = PlayerPrefs.GetInt("level18acik3");
		
		int durum19acik1 = PlayerPrefs.GetInt("level19acik1");
		int durum19acik2 = PlayerPrefs.GetInt("level19acik2");
		int durum19acik3 = PlayerPrefs.GetInt("level19acik3");
		
		int durum20acik1 = PlayerPrefs.GetInt("level20acik1");
		int durum20acik2 = PlayerPrefs.GetInt("level20acik2");
		int durum20acik3 = PlayerPrefs.GetInt("level20acik3");
		
		
		// Level 1 has no unlock check. If none of its three keys is 1, level1object shows;
		// otherwise at least one key is 1, so one of the three branches below must match. Either
		// way, exactly one of the four objects is active after this block.
		if(durum1acik1 != 1 && durum1acik2 != 1 && durum1acik3 != 1){
			level1object.SetActive(true);
			level1acik3.SetActive(false);
			level1acik2.SetActive(false);
			level1acik1.SetActive(false);
		}
		else if(durum1acik3 == 1){
			level1object.SetActive(false);
			level1acik3.SetActive(true);
			level1acik2.SetActive(false);
			level1acik1.SetActive(false);
		}
		else if(durum1acik2 == 1 && durum1acik3 != 1){
			level1object.SetActive(false);
			level1acik3.SetActive(false);
			level1acik2.SetActive(true);
			level1acik1.SetActive(false);
		}
		else if(durum1acik1 == 1 && durum1acik2 != 1 && durum1acik3 != 1){
			level1object.SetActive(false);
			level1acik1.SetActive(true);
			level1acik2.SetActive(false);
			level1acik3.SetActive(false);
		}
		
		
		
		// Only the exact value 1 opens a level, so a saved 2 or -1 is treated as locked. Once the
		// level is open, kilit2 is hidden and the same priority as level 1 (acik3, then acik2,
		// then acik1) picks which object shows.
		if(level2 == 1){
		kilit2.SetActive(false);
		if(durum2acik3 == 1){
			level2object.SetActive(false);
			level2acik1.SetActive(false);
			level2acik2.SetActive(false);
			level2acik3.SetActive(true);
		}
		else if(durum2acik2 == 1 && durum2acik3 != 1){
			level2object.SetActive(false);
			level2acik1.SetActive(false);
			level2acik2.SetActive(true);
			level2acik3.SetActive(false);
		}
		else if(durum2acik1 == 1 && durum2acik2 != 1 && durum2acik3 != 1){
			level2object.SetActive(false);
			level2acik1.SetActive(true);
			level2acik2.SetActive(false);
			level2acik3.SetActive(false);
		}
		else{
			level2object.SetActive(true);
			}
		}
		else{
			level2object.SetActive(false);
		}
		
		// Example: with Level 3 = 1, level3acik2 = 1 and level3acik3 = 0, the first test fails and
		// the second passes, so only level3acik2 is active and level3object is hidden.
		if(level3 == 1){
			kilit3.SetActive(false);
			if(durum3acik3 == 1){
				level3object.SetActive(false);
				level3acik1.SetActive(false);
				level3acik2.SetActive(false);
				level3acik3.SetActive(true);
			}
			else if(durum3acik2 == 1 && durum3acik3 != 1){
				level3object.SetActive(false);
				level3acik1.SetActive(false);
				level3acik2.SetActive(true);
				level3acik3.SetActive(false);
			}
			else if(durum3acik1 == 1 && durum3acik2 != 1 && durum3acik3 != 1){
				level3object.SetActive(false);
				level3acik1.SetActive(true);
				level3acik2.SetActive(false);
				level3acik3.SetActive(false);
			}
			else{
				level3object.SetActive(true);
			}
		}
		else{
			level3object.SetActive(false);
		}

		// With Level 4 = 1 and all three level4acik keys at 0, every inner test fails and the
		// final else runs, showing level4object; kilit4 has already been hidden.
		if(level4 == 1){
			kilit4.SetActive(false);
			if(durum4acik3 == 1){
				level4object.SetActive(false);
				level4acik1.SetActive(false);
				level4acik2.SetActive(false);
				level4acik3.SetActive(true);
			}
			else if(durum4acik2 == 1 && durum4acik3 != 1){
				level4object.SetActive(false);
				level4acik1.SetActive(false);
				level4acik2.SetActive(true);
				level4acik3.SetActive(false);
			}
			else if(durum4acik1 == 1 && durum4acik2 != 1 && durum4acik3 != 1){
				level4object.SetActive(false);
				level4acik1.SetActive(true);
				level4acik2.SetActive(false);
				level4acik3.SetActive(false);
			}
			else{
				level4object.SetActive(true);
			}
		}
		else{
			level4object.SetActive(false);
		}

		// The unlock key and the acik keys are independent. With Level 5 = 0 and level5acik3 = 1,
		// the locked branch still runs, and this code does not activate level5acik3.
		if(level5 == 1){
			kilit5.SetActive(false);
			if(durum5acik3 == 1){
				level5object.SetActive(false);
				level5acik1.SetActive(false);
				level5acik2.SetActive(false);
				level5acik3.SetActive(true);
			}
			else if(durum5acik2 == 1 && durum5acik3 != 1){
				level5object.SetActive(false);
				level5acik1.SetActive(false);
				level5acik2.SetActive(true);
				level5acik3.SetActive(false);
			}
			else if(durum5acik1 == 1 && durum5acik2 != 1 && durum5acik3 != 1){
				level5object.SetActive(false);
				level5acik1.SetActive(true);
				level5acik2.SetActive(false);
				level5acik3.SetActive(false);
			}
			else{
				level5object.SetActive(true);
			}
		}
		else{
			level5object.SetActive(false);
		}
		
		// Every branch reassigns its objects on each frame, so if other code toggles any level 6
		// object that the taken branch sets, the change is overwritten on the next Update.
		if(level6 == 1){
			kilit6.SetActive(false);
			if(durum6acik3 == 1){
				level6object.SetActive(false);
				level6acik1.SetActive(false);
				level6acik2.SetActive(false);
				level6acik3.SetActive(true);
			}
			else if(durum6acik2 == 1 && durum6acik3 != 1){
				level6object.SetActive(false);
				level6acik1.SetActive(false);
				level6acik2.SetActive(true);
				level6acik3.SetActive(false);
			}
			else if(durum6acik1 == 1 && durum6acik2 != 1 && durum6acik3 != 1){
				level6object.SetActive(false);
				level6acik1.SetActive(true);
				level6acik2.SetActive(false);
				level6acik3.SetActive(false);
			}
			else{
				level6object.SetActive(true);
			}
		}
		else{
			level6object.SetActive(false);
		}
		
		// With Level 7 = 1 and only level7acik1 = 1, the acik3 and acik2 tests fail and the third
		// passes, making level7acik1 the only active object of the four.
		if(level7 == 1){
			kilit7.SetActive(false);
			if(durum7acik3 == 1){
				level7object.SetActive(false);
				level7acik1.SetActive(false);
				level7acik2.SetActive(false);
				level7acik3.SetActive(true);
			}
			else if(durum7acik2 == 1 && durum7acik3 != 1){
				level7object.SetActive(false);
				level7acik1.SetActive(false);
				level7acik2.SetActive(true);
				level7acik3.SetActive(false);
			}
			else if(durum7acik1 == 1 && durum7acik2 != 1 && durum7acik3 != 1){
				level7object.SetActive(false);
				level7acik1.SetActive(true);
				level7acik2.SetActive(false);
				level7acik3.SetActive(false);
			}
			else{
				level7object.SetActive(true);
			}
		}
		else{
			level7object.SetActive(false);
		}
		
		// kilit8 is hidden on every frame that Level 8 reads 1, before the acik keys are checked,
		// so it stays hidden whichever inner branch runs.
		if(level8 == 1){
			kilit8.SetActive(false);
			if(durum8acik3 == 1){
				level8object.SetActive(false);
				level8acik1.SetActive(false);
				level8acik2.SetActive(false);
				level8acik3.SetActive(true);
			}
			else if(durum8acik2 == 1 && durum8acik3 != 1){
				level8object.SetActive(false);
				level8acik1.SetActive(false);
				level8acik2.SetActive(true);
				level8acik3.SetActive(false);
			}
			else if(durum8acik1 == 1 && durum8acik2 != 1 && durum8acik3 != 1){
				level8object.SetActive(false);
				level8acik1.SetActive(true);
				level8acik2.SetActive(false);
				level8acik3.SetActive(false);
			}
			else{
				level8object.SetActive(true);
			}
		}
		else{
			level8object.SetActive(false);
		}
		
		// Whether level 9 is open depends only on its own key, not on Level 8 or any earlier key;
		// each level's lock is read on its own.
		if(level9 == 1){
			kilit9.SetActive(false);
			if(durum9acik3 == 1){
				level9object.SetActive(false);
				level9acik1.SetActive(false);
				level9acik2.SetActive(false);
				level9acik3.SetActive(true);
			}
			else if(durum9acik2 == 1 && durum9acik3 != 1){
				level9object.SetActive(false);
				level9acik1.SetActive(false);
				level9acik2.SetActive(true);
				level9acik3.SetActive(false);
			}
			else if(durum9acik1 == 1 && durum9acik2 != 1 && durum9acik3 != 1){
				level9object.SetActive(false);
				level9acik1.SetActive(true);
				level9acik2.SetActive(false);
				level9acik3.SetActive(false);
			}
			else{
				level9object.SetActive(true);
			}
		}
		else{
			level9object.SetActive(false);
		}
		
		// With Level 10 = 1 and all three level10acik keys at 1, the first branch runs:
		// level10acik3 is shown, and the other two acik objects and level10object are hidden.
		if(level10 == 1){
			kilit10.SetActive(false);
			if(durum10acik3 == 1){
				level10object.SetActive(false);
				level10acik1.SetActive(false);
				level10acik2.SetActive(false);
				level10acik3.SetActive(true);
			}
			else if(durum10acik2 == 1 && durum10acik3 != 1){
				level10object.SetActive(false);
				level10acik1.SetActive(false);
				level10acik2.SetActive(true);
				level10acik3.SetActive(false);
			}
			else if(durum10acik1 == 1 && durum10acik2 != 1 && durum10acik3 != 1){
				level10object.SetActive(false);
				level10acik1.SetActive(true);
				level10acik2.SetActive(false);
				level10acik3.SetActive(false);
			}
			else{
				level10object.SetActive(true);
			}
		}
		else{
			level10object.SetActive(false);
		}
		
		// A saved Level 11 of 2 does not count as open, so level11object is hidden and kilit11
		// keeps its scene state.
		if(level11 == 1){
			kilit11.SetActive(false);
			if(durum11acik3 == 1){
				level11object.SetActive(false);
				level11acik1.SetActive(false);
				level11acik2.SetActive(false);
				level11acik3.SetActive(true);
			}
			else if(durum11acik2 == 1 && durum11acik3 != 1){
				level11object.SetActive(false);
				level11acik1.SetActive(false);
				level11acik2.SetActive(true);
				level11acik3.SetActive(false);
			}
			else if(durum11acik1 == 1 && durum11acik2 != 1 && durum11acik3 != 1){
				level11object.SetActive(false);
				level11acik1.SetActive(true);
				level11acik2.SetActive(false);
				level11acik3.SetActive(false);
			}
			else{
				level11object.SetActive(true);
			}
		}
		else{
			level11object.SetActive(false);
		}
		
		// Nothing here is driven by a loop or an array. A new level needs its own key reads, three
		// acik fields, a levelNobject field, a kilitN field and a block like this one.
		if(level12 == 1){
			kilit12.SetActive(false);
			if(durum12acik3 == 1){
				level12object.SetActive(false);
				level12acik1.SetActive(false);
				level12acik2.SetActive(false);
				level12acik3.SetActive(true);
			}
			else if(durum12acik2 == 1 && durum12acik3 != 1){
				level12object.SetActive(false);
				level12acik1.SetActive(false);
				level12acik2.SetActive(true);
				level12acik3.SetActive(false);
			}
			else if(durum12acik1 == 1 && durum12acik2 != 1 && durum12acik3 != 1){
				level12object.SetActive(false);
				level12acik1.SetActive(true);
				level12acik2.SetActive(false);
				level12acik3.SetActive(false);
			}
			else{
				level12object.SetActive(true);
			}
		}
		else{
			level12object.SetActive(false);
		}
		
		// With Level 13 = 1, level13acik2 = 1 and level13acik3 = 5, the first test fails because
		// only an exact 1 counts, so level13acik2 is the one shown.
		if(level13 == 1){
			kilit13.SetActive(false);
			if(durum13acik3 == 1){
				level13object.SetActive(false);
				level13acik1.SetActive(false);
				level13acik2.SetActive(false);
				level13acik3.SetActive(true);
			}
			else if(durum13acik2 == 1 && durum13acik3 != 1){
				level13object.SetActive(false);
				level13acik1.SetActive(false);
				level13acik2.SetActive(true);
				level13acik3.SetActive(false);
			}
			else if(durum13acik1 == 1 && durum13acik2 != 1 && durum13acik3 != 1){
				level13object.SetActive(false);
				level13acik1.SetActive(true);
				level13acik2.SetActive(false);
				level13acik3.SetActive(false);
			}
			else{
				level13object.SetActive(true);
			}
		}
		else{
			level13object.SetActive(false);
		}
		
		// While Level 14 is not 1, level14object is hidden on every frame, whatever values its
		// acik keys hold.
		if(level14 == 1){
			kilit14.SetActive(false);
			if(durum14acik3 == 1){
				level14object.SetActive(false);
				level14acik1.SetActive(false);
				level14acik2.SetActive(false);
				level14acik3.SetActive(true);
			}
			else if(durum14acik2 == 1 && durum14acik3 != 1){
				level14object.SetActive(false);
				level14acik1.SetActive(false);
				level14acik2.SetActive(true);
				level14acik3.SetActive(false);
			}
			else if(durum14acik1 == 1 && durum14acik2 != 1 && durum14acik3 != 1){
				level14object.SetActive(false);
				level14acik1.SetActive(true);
				level14acik2.SetActive(false);
				level14acik3.SetActive(false);
			}
			else{
				level14object.SetActive(true);
			}
		}
		else{
			level14object.SetActive(false);
		}
		
		// On the first frame that Level 15 reads 1 with no acik key set, level15object goes from
		// hidden to shown and kilit15 is turned off.
		if(level15 == 1){
			kilit15.SetActive(false);
			if(durum15acik3 == 1){
				level15object.SetActive(false);
				level15acik1.SetActive(false);
				level15acik2.SetActive(false);
				level15acik3.SetActive(true);
			}
			else if(durum15acik2 == 1 && durum15acik3 != 1){
				level15object.SetActive(false);
				level15acik1.SetActive(false);
				level15acik2.SetActive(true);
				level15acik3.SetActive(false);
			}
			else if(durum15acik1 == 1 && durum15acik2 != 1 && durum15acik3 != 1){
				level15object.SetActive(false);
				level15acik1.SetActive(true);
				level15acik2.SetActive(false);
				level15acik3.SetActive(false);
			}
			else{
				level15object.SetActive(true);
			}
		}
		else{
			level15object.SetActive(false);
		}
		
		// If level16acik2 and level16acik1 are both 1, the acik2 branch runs first and explicitly
		// hides level16acik1.
		if(level16 == 1){
			kilit16.SetActive(false);
			if(durum16acik3 == 1){
				level16object.SetActive(false);
				level16acik1.SetActive(false);
				level16acik2.SetActive(false);
				level16acik3.SetActive(true);
			}
			else if(durum16acik2 == 1 && durum16acik3 != 1){
				level16object.SetActive(false);
				level16acik1.SetActive(false);
				level16acik2.SetActive(true);
				level16acik3.SetActive(false);
			}
			else if(durum16acik1 == 1 && durum16acik2 != 1 && durum16acik3 != 1){
				level16object.SetActive(false);
				level16acik1.SetActive(true);
				level16acik2.SetActive(false);
				level16acik3.SetActive(false);
			}
			else{
				level16object.SetActive(true);
			}
		}
		else{
			level16object.SetActive(false);
		}
		
		// With Level 17 = 1 and level17acik1 = -1 (and no other acik key at 1), no test before the
		// last else passes, so level17object is shown.
		if(level17 == 1){
			kilit17.SetActive(false);
			if(durum17acik3 == 1){
				level17object.SetActive(false);
				level17acik1.SetActive(false);
				level17acik2.SetActive(false);
				level17acik3.SetActive(true);
			}
			else if(durum17acik2 == 1 && durum17acik3 != 1){
				level17object.SetActive(false);
				level17acik1.SetActive(false);
				level17acik2.SetActive(true);
				level17acik3.SetActive(false);
			}
			else if(durum17acik1 == 1 && durum17acik2 != 1 && durum17acik3 != 1){
				level17object.SetActive(false);
				level17acik1.SetActive(true);
				level17acik2.SetActive(false);
				level17acik3.SetActive(false);
			}
			else{
				level17object.SetActive(true);
			}
		}
		else{
			level17object.SetActive(false);
		}

		// Only the first branch whose test passes runs; once level18acik3 reads 1, the later tests
		// for level 18 are not evaluated.
		if(level18 == 1){
			kilit18.SetActive(false);
			if(durum18acik3 == 1){
				level18object.SetActive(false);
				level18acik1.SetActive(false);
				level18acik2.SetActive(false);
				level18acik3.SetActive(true);
			}
			else if(durum18acik2 == 1 && durum18acik3 != 1){
				level18object.SetActive(false);
				level18acik1.SetActive(false);
				level18acik2.SetActive(true);
				level18acik3.SetActive(false);
			}
			else if(durum18acik1 == 1 && durum18acik2 != 1 && durum18acik3 != 1){
				level18object.SetActive(false);
				level18acik1.SetActive(true);
				level18acik2.SetActive(false);
				level18acik3.SetActive(false);
			}
			else{
				level18object.SetActive(true);
			}
		}
		else{
			level18object.SetActive(false);
		}

		// This block uses only kilit19, level19object and the three level19acik fields, so
		// assigning another level's objects to these Inspector slots would show level 19's state
		// on them.
		if(level19 == 1){
			kilit19.SetActive(false);
			if(durum19acik3 == 1){
				level19object.SetActive(false);
				level19acik1.SetActive(false);
				level19acik2.SetActive(false);
				level19acik3.SetActive(true);
			}
			else if(durum19acik2 == 1 && durum19acik3 != 1){
				level19object.SetActive(false);
				level19acik1.SetActive(false);
				level19acik2.SetActive(true);
				level19acik3.SetActive(false);
			}
			else if(durum19acik1 == 1 && durum19acik2 != 1 && durum19acik3 != 1){
				level19object.SetActive(false);
				level19acik1.SetActive(true);
				level19acik2.SetActive(false);
				level19acik3.SetActive(false);
			}
			else{
				level19object.SetActive(true);
			}
		}
		else{
			level19object.SetActive(false);
		}
		
		// This is the last block; this component handles no level beyond 20.
		if(level20 == 1){
			kilit20.SetActive(false);
			if(durum20acik3 == 1){
				level20object.SetActive(false);
				level20acik1.SetActive(false);
				level20acik2.SetActive(false);
				level20acik3.SetActive(true);
			}
			else if(durum20acik2 == 1 && durum20acik3 != 1){
				level20object.SetActive(false);
				level20acik1.SetActive(false);
				level20acik2.SetActive(true);
				level20acik3.SetActive(false);
			}
			else if(durum20acik1 == 1 && durum20acik2 != 1 && durum20acik3 != 1){
				level20object.SetActive(false);
				level20acik1.SetActive(true);
				level20acik2.SetActive(false);
				level20acik3.SetActive(false);
			}
			else{
				level20object.SetActive(true);
			}
		}
		else{
			level20object.SetActive(false);
		}
}
}
