using UnityEngine;

// The village: the house's talk and cost window, the gathering gauges and their drops, the gift, and in Village01 the trees and
// rocks, a smith and a walking merchant and a warp stone; in every map its gates, in the fields their chests;
// the warp map; the maze's warp stone in Dungeon01.
public static partial class Scenes {
	static partial void VillageSave(Scene s, GameObject save) {
		MyCharacter me = s.Get<MyCharacter>();
		// the house's talk popup that BuildManager opens: its name label, the cost window (UIBuildManager) and the upgrade button, which closes it
		GameObject talk = VillageWindow("UIBuildTalk", save.transform);
		BuildManager build = s.Add<BuildManager>(s.Make("BuildManager", save.transform));
		build.g_UIBuildTalkBTN = talk;
		build.lbl_BuildName = s.Make("lbl_BuildName", talk.transform, typeof(UILabel)).GetComponent<UILabel>();
		s.Make("UIBuildManager", talk.transform, typeof(UIBuildManager));
		s.Add<BuildUpgradeBTN>(s.Make("BuildUpgradeBTN", talk.transform)).g_Window = talk;
		// the gathering gauges (1 a tree's, 2 a rock's) that MyCharacter opens, each with its start and cancel buttons and the drops of the node's kind 1
		for (int k = 1; k <= 2; k++) {
			CollectGauge g = s.Add<CollectGauge>(s.Make(k == 1 ? "CollectGaugeTree" : "CollectGaugeRock", save.transform));
			g.gameObject.SetActive(false);
			g.Index = k;
			g.g_CollectBTN = s.Make("CollectBTN", g.transform, typeof(CollectBTN), typeof(BoxCollider), typeof(UIButton));
			g.g_ExitBTN = s.Make("CollectCancelBTN", g.transform, typeof(CollectCancelBTN));
			(g._collectBTN = g.g_CollectBTN.GetComponent<CollectBTN>())._collectGauge = g.g_ExitBTN.GetComponent<CollectCancelBTN>()._collectGauge = g;
			(k == 1 ? g._poolTree : g._poolRock)[0] = VillagePool(s, save.transform, k == 1 ? 131 : 111, 3);
			if (k == 1) me.g_UICollect_TREE = g.gameObject; else me.g_UICollect_ROCK = g.gameObject;
		}
		// what the player says over the head, and the "감나무x1" that a picked-up drop shows
		s.Get<myPlayer>()._poolPlayerText = VillagePool(s, me.transform, 0, 1);
		ItemManager items = s.Get<ItemManager>();
		items._poolGetCollectTree = VillagePool(s, save.transform, 0, 1);
		items._poolGetCollectRock = VillagePool(s, save.transform, 0, 1);
		// the gift box opens the first gift's popup or the periodic gift's (UIPresentPopup)
		UIPresent gift = s.Get<UIPresent>();
		gift.g_PresentPopup01 = VillageWindow("GiftPopup", save.transform);
		gift.g_PresentPopupEtc = s.Get<UIPresentPopup>().gameObject;
		MenuCloser("GiftExitBTN", gift.g_PresentPopup01, 0).g_EtcObj = gift.gameObject;  // the first gift's popup closes with the gift box
		// the warp map that a warp stone opens: its close button ends the talk; its destinations are the village and 미궁1
		me.g_WarpMap = VillageWindow("g_WarpMap", me.transform);
		MenuCloser("WarpMapExitBTN", me.g_WarpMap, 1);
		foreach (int i in new[] { 1, 201 }) s.Add<WarpMapBTN>(s.Make("WarpMapBTN", me.g_WarpMap.transform)).Index = i;
	}

	static partial void VillageScene(Scene s, string level) {
		if (level.EndsWith("Intro")) return;
		int map = MapIndex(level);
		// a gate to each map that Global.GetStartPosition joins to this one, on the ground 6 behind where a player from there arrives
		foreach (int from in new[] { 1, 101, 102, 103, 151, 152, 153, 201, 202, 203 }) {
			Vector3 at = Global.GetStartPosition(from, map);
			if (at == Vector3.zero) continue;
			at -= Quaternion.Euler(Global.GetStartRotation(from, map)) * Vector3.forward * 6;
			VillageGate(s, from, new Vector3(at.x, MapStart(map).y, at.z));
		}
		if (map != 1) {
			// the field's chests (bronze 1, silver 2, gold 3) off the start, the one of each pair that the manager shows; opened, the good one is
			// gone until Global's reset of the pair's GOODBOX_STATE (01 Field02, 02 Field03, 11 Field51, 12 and 13 Field52, 14 and 15 Field53,
			// 21 Dungeon02, 22 Dungeon03)
			int flow = new[] { 0, 1, 2, 11, 12, 14, 0, 21, 22 }[(map / 50 - 2) * 3 + map % 50 - 1];
			MonoBehaviour m = MapManager(map);
			string[] boxes = { "Bronze01", "Silver01", "Good01", "Bronze02", "Good02" };
			int[] kinds = { 1, 2, 3, 1, 3 };
			for (int k = 0; k < boxes.Length; k++) {
				System.Reflection.FieldInfo f = m.GetType().GetField("g_TreasureBox_" + boxes[k]);
				if (f != null) f.SetValue(m, VillageChest(s, f.Name.Substring(2), kinds[k], k < 3 ? flow : flow + 1, MapStart(map) + (k < 3 ? new Vector3(-5, 0, -5) : new Vector3(-5, 0, 5))));
			}
			if (map == 201) VillageWarp(s, new Vector3(138, 0, -21));  // the maze's warp stone, where a warp puts the player
			return;
		}
		// house 3 within BuildManager's reach of the start (0,0,0); the others stay out of reach
		foreach (GameObject m in s.Get<BuildGroup>().House_03) m.transform.localPosition = new Vector3(0, 0, 12);
		// a tree of kind 1 (감나무) and a rock of kind 1 (돌) within reach, tagged and on layer 13 as MyCharacter's double tap finds them
		TreeManager trees = s.Add<TreeManager>(new GameObject("TreeManager"));
		trees.TreeCount = trees.MinKindValue = trees.MaxKindValue = 1;
		trees.t_TreeRespone = new[] { VillageSpot("TreeSpot", trees.transform, new Vector3(4, 0, 0)) };
		TreeInfo tree = VillageNode(s, "Tree", "TREE", trees.transform, typeof(TreeInfo)).GetComponent<TreeInfo>();
		tree.TreeIndex = 1;
		tree.ReMakeTime = 3;
		tree._myCollider = tree.GetComponent<BoxCollider>();
		trees.g_Tree01 = new[] { tree };
		trees.g_Tree02 = trees.g_Tree03 = trees.g_Tree04 = trees.g_Tree05 = trees.g_Tree06 = trees.g_Tree07 = trees.g_Tree08 = trees.g_Tree09 = trees.g_Tree10 = new TreeInfo[0];
		RockManager rocks = s.Add<RockManager>(new GameObject("RockManager"));
		rocks.RockCount = rocks.MinKindValue = rocks.MaxKindValue = 1;
		rocks.t_RockRespone = new[] { VillageSpot("RockSpot", rocks.transform, new Vector3(-4, 0, 0)) };
		RockInfo rock = VillageNode(s, "Rock", "ROCK", rocks.transform, typeof(RockInfo)).GetComponent<RockInfo>();
		rock.RockIndex = 1;
		rock.ReMakeTime = 3;
		rock._myCollider = rock.GetComponent<BoxCollider>();
		rocks.g_Rock01 = new[] { rock };
		rocks.g_Rock02 = rocks.g_Rock03 = rocks.g_Rock04 = rocks.g_Rock05 = rocks.g_Rock06 = rocks.g_Rock07 = rocks.g_Rock08 = rocks.g_Rock09 = rocks.g_Rock10 = new RockInfo[0];
		// the smith (NPC 8) near the start, with the animator that plays its hammer; the general merchant (NPC 4) walks about out of reach
		Npc(s, 8, new Vector3(6, 0, -6));
		NpcInfo walker = Npc(s, 4, new Vector3(24, 0, -16));
		NpcMove move = walker._npcMove = s.Add<NpcMove>(walker.gameObject);
		move._transform = walker.transform;
		move._animNpc = walker.GetComponent<Animator>();
		move.fMoveSpeed = 1;
		move.t_MoveTarget = new[] { VillageSpot("NpcSpot1", null, new Vector3(16, 0, -16)), VillageSpot("NpcSpot2", null, new Vector3(32, 0, -16)), VillageSpot("NpcSpot3", null, new Vector3(24, 0, -24)) };
		VillageWarp(s, new Vector3(-6, 0, -8));  // within reach of the start
	}

	// a chest (box 1 bronze, 2 silver, 3 gold; flow: the GOODBOX_STATE that its opening sets), tagged ITEM on layer 13, its lid's tween still
	static GameObject VillageChest(Scene s, string name, int index, int flow, Vector3 at) {
		TresureBox box = VillageNode(s, name, "ITEM", null, typeof(TresureBox)).GetComponent<TresureBox>();
		box.transform.localPosition = at;
		box.BoxIndex = index;
		box.Box_FlowIndex = flow;
		box._tweenRotation = s.Make("Lid", box.transform, typeof(TweenRotation)).GetComponent<TweenRotation>();
		box._tweenRotation.enabled = false;
		return box.gameObject;
	}

	// a gate: a trigger that the player walks into
	static void VillageGate(Scene s, int index, Vector3 at) {
		GameObject gate = s.Make("Gate" + index, null, typeof(GateCollider), typeof(BoxCollider));
		gate.GetComponent<GateCollider>().Index = index;
		gate.GetComponent<BoxCollider>().isTrigger = true;
		gate.GetComponent<BoxCollider>().size = new Vector3(4, 4, 4);
		gate.transform.localPosition = at;
	}

	// the maze's warp stone (201), tagged Warp on layer 13; its float tween starts when it is activated
	static void VillageWarp(Scene s, Vector3 at) {
		WarpManager warp = VillageNode(s, "WarpStone", "Warp", null, typeof(WarpManager)).GetComponent<WarpManager>();
		warp.transform.localPosition = at;
		warp.WarpIndex = 201;
		warp._tweenPosition = s.Make("Stone", warp.transform, typeof(TweenPosition)).GetComponent<TweenPosition>();
		warp._tweenPosition.style = UITweener.Style.PingPong;
		warp._tweenPosition.to = new Vector3(0, 1, 0);
		warp._tweenPosition.enabled = false;
	}

	// a pool of n objects: drops of item (thrown out, picked up by the player's big collider, handed to the ItemManager), or for item 0 labels with a thumbnail
	static ObjectPool VillagePool(Scene s, Transform parent, int item, int n) {
		ObjectPool pool = new GameObject("Pool" + item).AddComponent<ObjectPool>();
		pool.transform.parent = parent;
		pool.m_iObjectMaxCount = n;
		pool.g_Object = new GameObject[n];
		for (int i = 0; i < n; i++) {
			GameObject o = pool.g_Object[i] = new GameObject(item == 0 ? "Text" : "Drop" + item);
			o.transform.parent = parent;
			o.SetActive(false);
			if (item == 0) {
				o.AddComponent<UILabel>();
				o.AddComponent<pool_child>().sprite_Image = o.AddComponent<UISprite>();
				continue;
			}
			GetItemObject drop = s.Add<GetItemObject>(o);
			drop.ItemIndex = item;
			drop.ItemValue = 1;
			drop._rigidBody = o.AddComponent<Rigidbody>();
			drop._collider = o.AddComponent<BoxCollider>();
		}
		return pool;
	}

	static GameObject VillageWindow(string name, Transform parent) {
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		go.SetActive(false);
		return go;
	}

	static Transform VillageSpot(string name, Transform parent, Vector3 at) {
		Transform t = new GameObject(name).transform;
		t.parent = parent;
		t.localPosition = at;
		return t;
	}

	// a world object with its collider, tagged, on layer 13 (the layer of the taps' raycasts)
	static GameObject VillageNode(Scene s, string name, string tag, Transform parent, System.Type type) {
		GameObject go = s.Make(name, parent, type, typeof(BoxCollider));
		go.tag = tag;
		go.layer = 13;
		return go;
	}
}
