using UnityEngine;

// Fishing and bait: the throw window, the fight window with its touch buttons, the bait window, the bait shop and the water.
public static partial class Scenes {
	static partial void FishingSave(Scene s, GameObject save) {
		MyCharacter me = s.Get<MyCharacter>();
		FishStartGauge gauge = s.Get<FishStartGauge>();
		FishGaugeUI fight = s.Get<FishGaugeUI>();
		me.g_UICollect_FISH_START = gauge.gameObject;  // the double tap on water opens the throw window
		me.g_UI_FISHING = fight.gameObject;  // the bite opens the fight window
		// the throw and exit buttons are in the throw window; the exit closes it
		FishStartBTN thrower = s.Make("FishStartBTN", gauge.transform, typeof(FishStartBTN)).GetComponent<FishStartBTN>();
		gauge.g_ThrowBTN = thrower.gameObject;
		gauge.g_ExitBTN = s.Make("FishStartUIExitBTN", gauge.transform, typeof(FishStartUIExitBTN));
		gauge.g_ExitBTN.GetComponent<FishStartUIExitBTN>().g_Window = gauge.gameObject;
		// the throw's Perfect / Good / Bad stay in the window when the throw button hides; the splash and the bite's mark are on the water
		string[] marks = { "g_PerfectText", "g_GoodText", "g_BadText", "g_WaterEffect", "g_FishingHitText" };
		for (int i = 0; i < marks.Length; i++) {
			GameObject go = s.Make(marks[i], i < 3 ? gauge.transform : save.transform);
			go.SetActive(false);
			typeof(FishStartBTN).GetField(marks[i]).SetValue(thrower, go);
		}
		gauge.t_Gauge = thrower.t_FishStartArrow = new GameObject("t_Gauge").transform;  // the throw reads the arrow that the gauge moves
		gauge.t_Gauge.parent = gauge.transform;
		// the float on the water: the throw moves it with its tween, the fight's end takes it away
		fight.g_FishingNotice = thrower.g_FishingNotice = s.Make("g_FishingNotice", save.transform, typeof(TweenPosition));
		fight.g_FishingNotice.SetActive(false);
		fight.t_Fish = s.Get<FishControlBTN>().t_Fish = new GameObject("t_Fish").transform;  // the fish that the fight moves and the player pushes
		fight.t_Fish.parent = fight.transform;
		// the left and right touch buttons in the fight window, in front of the UI camera, tagged as FishControlBTN finds them
		fight.g_LeftBTN = s.Make("FishLeftBTN", fight.transform, typeof(BoxCollider));
		fight.g_RightBTN = s.Make("FishRightBTN", fight.transform, typeof(BoxCollider));
		fight.g_LeftBTN.tag = "FishLeftBTN";
		fight.g_RightBTN.tag = "FishRightBTN";
		fight.g_LeftBTN.transform.localPosition = new Vector3(-4, 1000, 5);
		fight.g_RightBTN.transform.localPosition = new Vector3(4, 1000, 5);
		// the bait button opens the bait window, which holds the four bait buttons
		GameObject baits = s.Get<FishFoodEquipManager>().gameObject;
		baits.SetActive(false);
		s.Get<FishFoodOpenBTN>().g_Window = baits;
		s.Get<PlayerEquipManager>().g_UIFishFoodBTN = s.Get<FishFoodOpenBTN>().gameObject;  // the bait button shows while a rod is equipped
		for (int i = 1; i <= 4; i++) {
			s.Make("FishFoodEquipBTN", baits.transform, typeof(FishFoodEquipBTN)).GetComponent<FishFoodEquipBTN>().Index = i;
			s.Make("FishFoodBuyBTN", s.Get<UIFishFoodManager>().transform, typeof(FishFoodBuyBTN)).GetComponent<FishFoodBuyBTN>().Index = i;
		}
	}

	static partial void FishingScene(Scene s, string level) {
		if (level != "Village01" && level != "Field01") return;
		// the village sea (water 1) and the pond of 버들숲1 (water 101), within the rod's reach of the player's start
		bool village = level == "Village01";
		GameObject water = s.Make("Water", null, typeof(WaterInfo), typeof(BoxCollider));
		water.tag = "WATER";
		water.GetComponent<WaterInfo>().warterIndex = village ? 1 : 101;
		water.GetComponent<BoxCollider>().size = new Vector3(10, 1, 10);
		water.transform.localPosition = village ? new Vector3(-15, -0.5f, -5) : new Vector3(27, -0.5f, -11);
	}
}
