using System;
using UnityEngine;

// Fields and combat: the player's fighting parts (model, weapon hitbox, attack and jump buttons, damage numbers, the revive popup),
// the ground of every map, and in each field or dungeon its monsters with their spawn points, hit numbers and drops, and the recipe its manager shows.
public static partial class Scenes {
	static partial void FieldSave(Scene s, GameObject save) {
		Physics.gravity = new Vector3(0, -100, 0);  // the project's gravity: the jump (1850) and the drops' throw (35) come down within a second
		MyCharacter me = s.Get<MyCharacter>();
		myPlayer player = s.Get<myPlayer>();
		me.GetComponent<Rigidbody>().drag = 8;  // the player stops when the keys let go
		SphereCollider big = me.transform.Find("PlayerBigCollider").GetComponent<SphereCollider>();
		big.isTrigger = true;  // the drops around the player are picked up
		big.radius = 5;
		big.gameObject.layer = LayerMask.NameToLayer("Ignore Raycast");  // taps go through it
		// each costume model (g_Wear, with its Animator) holds in its hand the weapon container, with the one hitbox that every weapon swings
		PlayerEquipManager equip = s.Get<PlayerEquipManager>();
		if (equip.g_Wear[1] == null) equip.g_Wear[1] = s.Make("Wear1", me.transform, typeof(Animator));
		for (int i = 0; i < equip.t_WeaponParent.Length; i++) if (equip.g_Wear[i] != null) equip.t_WeaponParent[i] = equip.g_Wear[i].transform;
		equip.g_WeaponContainer = new GameObject("g_WeaponContainer");
		equip.g_WeaponContainer.transform.parent = equip.g_Wear[1].transform;
		BoxCollider hit = s.Make("WeaponHit", equip.g_WeaponContainer.transform, typeof(BoxCollider)).GetComponent<BoxCollider>();
		hit.isTrigger = true;
		hit.center = new Vector3(0, 0, 2.5f);
		hit.size = new Vector3(3, 2, 4);
		player.colliderWeapon = hit;
		for (int i = 0; i < equip.g_WeaponCollider.Length; i++) equip.g_WeaponCollider[i] = hit;
		me.g_Shadow = new GameObject("g_Shadow");  // shown on the ground under the player, hidden during a jump
		me.g_Shadow.transform.parent = me.transform;
		// the attack and jump buttons in front of the UI camera, tagged as their raycasts look for them
		Button(s.Get<AttackBTN>().gameObject, "AttackBTN", 7);
		Button(s.Get<JumpBTN>().gameObject, "JumpBTN", 4.5f);
		// damage numbers, hit effects and the player's words; the gold numbers of a field pickup
		player._poolDamageText = player._poolDamageText ?? Pool(save.transform, "DamageText", 5, typeof(UILabel), typeof(TweenPosition), typeof(TweenScale));
		player._poolDamageEffect = player._poolDamageEffect ?? Pool(save.transform, "DamageEffect", 1);
		player._poolPlayerText = player._poolPlayerText ?? Pool(save.transform, "PlayerText", 3, typeof(UILabel));
		UIManager ui = s.Get<UIManager>();
		ui._poolGoldText = ui._poolGoldText ?? Pool(save.transform, "GoldText", 3, typeof(UILabel));
		// the labels (with a thumbnail) of what the ItemManager takes from a monster's drops: its part, leather, blades, jewels, the stone, the potion, the key
		ItemManager items = s.Get<ItemManager>();
		ObjectPool dropText = VillagePool(s, save.transform, 0, 3);
		foreach (System.Reflection.FieldInfo f in typeof(ItemManager).GetFields())
			if (f.FieldType == typeof(ObjectPool) && f.GetValue(items) == null) f.SetValue(items, dropText);
		GameObject skills = new GameObject("SkillInfoBTN");  // opens the skill panel
		skills.transform.parent = save.transform;
		skills.AddComponent<ShopPopup>().g_Window = s.Get<UISkillLevelInfo>().gameObject;
		// the die-or-revive popup holds its three buttons (scroll, ad, back to the village), which close it
		player.Popup_DieOrRevive = new GameObject("Popup_DieOrRevive");
		player.Popup_DieOrRevive.transform.parent = save.transform;
		player.Popup_DieOrRevive.SetActive(false);
		for (int i = 1; i <= 3; i++) {
			UI_RevivePopupBTN b = s.Add<UI_RevivePopupBTN>(s.Make("UI_RevivePopupBTN", player.Popup_DieOrRevive.transform));
			b.Index = i;
			b.g_Window = player.Popup_DieOrRevive;
		}
	}

	static void Button(GameObject go, string tag, float x) {
		go.tag = tag;
		go.AddComponent<BoxCollider>().size = new Vector3(2, 2, 1);
		go.transform.localPosition = new Vector3(x, 997, 5);
	}

	// a pool of n inactive objects with the given components
	static ObjectPool Pool(Transform parent, string name, int n, params Type[] types) {
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		ObjectPool pool = go.AddComponent<ObjectPool>();
		pool.g_Object = new GameObject[n];
		pool.m_iObjectMaxCount = n;
		for (int i = 0; i < n; i++) {
			pool.g_Object[i] = new GameObject(name + i);
			pool.g_Object[i].transform.parent = go.transform;
			pool.g_Object[i].SetActive(false);
			foreach (Type t in types) pool.g_Object[i].AddComponent(t);
		}
		return pool;
	}

	// where GameStart puts the player in each map (and the map's ground level)
	static readonly Vector3[] Starts = { new Vector3(42, 0, -6), new Vector3(0, 0, -42), new Vector3(54, 0, 6), new Vector3(12, 0, -66),
		new Vector3(11.79f, 24, -43.71f), new Vector3(6.76f, 24, -43.13f), new Vector3(0, 0, -96), new Vector3(0, 0, -234), new Vector3(0, 0, -246) };

	// a map's index as the scripts give it (1 the village, 101... the fields, 201... the dungeons), where GameStart puts the player in it, its manager
	static int MapIndex(string level) { return level == "Village01" ? 1 : (level[0] == 'D' ? 200 : 100) + int.Parse(level.Substring(level.Length - 2)); }
	static Vector3 MapStart(int map) { return map == 1 ? Vector3.zero : Starts[(map / 50 - 2) * 3 + map % 50 - 1]; }
	static MonoBehaviour MapManager(int map) { return GameObject.Find(map < 200 ? "FieldManager" + (map - 100).ToString("00") : "DungeonManager" + map).GetComponent<MonoBehaviour>(); }

	static partial void FieldScene(Scene s, string level) {
		if (level.EndsWith("Intro")) return;
		int map = MapIndex(level);
		Vector3 at = MapStart(map);
		// the ground under the feet (the bodies' boxes reach 0.5 down); the map ends 300 from its middle
		GameObject ground = s.Make("Ground", null, typeof(BoxCollider));
		ground.transform.localPosition = new Vector3(0, at.y - 5.5f, 0);
		ground.GetComponent<BoxCollider>().size = new Vector3(600, 10, 600);
		if (map == 1) return;
		new GameObject("Cliff").transform.localPosition = at + new Vector3(0, 0, 400);  // off the map's edge
		// a trampoline beside the start, flush with the ground
		GameObject bang = s.Make("BangBang", null, typeof(BoxCollider), typeof(TweenScale));
		bang.tag = "BangBang";
		bang.transform.localPosition = at + new Vector3(-6, 0, 0);
		bang.GetComponent<BoxCollider>().center = new Vector3(0, -1, 0);
		bang.GetComponent<BoxCollider>().size = new Vector3(3, 1, 3);
		bang.GetComponent<TweenScale>().enabled = false;
		// a monster's player and spawn point are the field's to give
		Scene.Empty.Add("EnemyAI.t_TargetPlayer");
		Scene.Empty.Add("EnemyAI.t_MyRespone");
		MonoBehaviour m = MapManager(map);
		Type t = m.GetType();
		Func<string, object> get = n => t.GetField(n).GetValue(m);
		// the hit numbers and effects over the monsters, their drops (myEnemy says what each holds: the gold goes to GetBowlItem, the rest to
		// the SceneSave's ItemManager, which MyCharacter holds), the ranged monsters' bullets
		t.GetField("_poolEnemyDamageText").SetValue(m, Pool(m.transform, "EnemyDamageText", 5, typeof(UILabel), typeof(TweenPosition), typeof(TweenScale)));
		t.GetField("_poolEnemyDamageEffect").SetValue(m, Pool(m.transform, "EnemyDamageEffect", 1));
		GetBowlItem bowl = s.Add<GetBowlItem>(new GameObject("GetBowlItem"));
		ObjectPool drops = Pool(m.transform, "DropItem", 8, typeof(Rigidbody), typeof(BoxCollider), typeof(GetItemObject));
		foreach (GameObject d in drops.g_Object) {
			GetItemObject item = d.GetComponent<GetItemObject>();
			item._rigidBody = d.GetComponent<Rigidbody>();
			(item._collider = d.GetComponent<BoxCollider>()).enabled = false;
			item._getBowlItem = bowl;
		}
		bool ranged = t.GetField("_poolEnemyBullet") != null;
		if (ranged) {
			ObjectPool bullets = Pool(m.transform, "EnemyBullet", 5, typeof(BoxCollider), typeof(EnemyBullet));
			foreach (GameObject b in bullets.g_Object) {
				b.GetComponent<BoxCollider>().isTrigger = true;
				b.GetComponent<EnemyBullet>().fMoveSpeed = 20;
			}
			t.GetField("_poolEnemyBullet").SetValue(m, bullets);
		}
		// monster kinds: 11 and 12 in Field01 ... 35 in Dungeon03; +100 for the middle (elite) ones
		int kind = (map / 50 - 1) * 10 + (map % 50 - 1) * 2 + 1;
		// spawn points: group 1 in a row from 12 ahead of the start, group 2 farther off
		for (int g = 1; g <= 2; g++) {
			Transform[] points = (Transform[])get("t_EnemyRespone_0" + g);
			for (int i = 0; i < points.Length; i++) {
				points[i] = new GameObject("t_EnemyRespone_0" + g + i).transform;
				points[i].parent = m.transform;
				points[i].localPosition = at + (g == 1 ? new Vector3(4 * i - 4, 0, 11 + 3 * i) : new Vector3(3 * i - 40, 0, 40));
			}
			if (map == 203 && g == 2) break;  // Dungeon03 has its boss instead
			GameObject[] group = (GameObject[])get("g_Enemy0" + g);
			for (int i = 0; i < group.Length; i++) group[i] = Monster(s, m.transform, kind + g - 1, 1, ranged && g == 2, drops, typeof(EnemyAI));
			t.GetField("g_EnemyMiddle0" + g).SetValue(m, Monster(s, m.transform, kind + g + 99, 2, ranged && g == 2, drops, typeof(EnemyAI)));
		}
		// Dungeon03's boss (the succubus queen, walking as kind 35) waits where the player comes in
		if (map == 203) (((FieldManager203)m).g_EnemyBoss = Monster(s, m.transform, 35, 3, false, drops, typeof(BossAI))).transform.localPosition = at + new Vector3(0, 0, 10);
		// the recipe that the manager shows until it is learned (g_RodsRecipe211, g_PickaxRecipe161, g_AxeRecipe111): a pickup of that recipe for the field's
		// GetBowlItem, off the start (beyond the player's big collider)
		foreach (System.Reflection.FieldInfo f in t.GetFields())
			if (f.Name.Contains("Recipe")) {
				GameObject recipe = new GameObject(f.Name.Substring(2));
				recipe.transform.localPosition = at + new Vector3(-10, 0, 6);
				GetItemObject item = recipe.AddComponent<GetItemObject>();
				item.ItemIndex = int.Parse(f.Name.Substring(f.Name.Length - 3));
				item._getBowlItem = bowl;
				BoxCollider box = recipe.AddComponent<BoxCollider>();
				box.isTrigger = true;
				box.size = new Vector3(2, 2, 2);
				f.SetValue(m, recipe);
			}
	}

	// a monster: its AI and hit points on one body tagged Enemy, with its hp bar (shown on a tap); kind k has 2k hp, k damage and 2k exp
	static GameObject Monster(Scene s, Transform parent, int kind, int times, bool ranged, ObjectPool drops, Type ai) {
		GameObject go = s.Make("Enemy" + kind, parent, ai, typeof(myEnemy), typeof(Animator), typeof(Rigidbody), typeof(BoxCollider));
		go.tag = "Enemy";
		go.SetActive(false);
		EnemyAI a = (EnemyAI)go.GetComponent(ai);
		myEnemy e = go.GetComponent<myEnemy>();
		a.EnemyIndex = kind;
		a._enemy = e;
		a._animEnemy = go.GetComponent<Animator>();
		a._animEnemy.exitStates = new[] { "monster1Attack1" };  // a swing, played through, goes back to running
		a._rigidbody = go.GetComponent<Rigidbody>();
		if (ranged) a._enemyAttackType = EnemyAI.EnemyAttackType.RANGE;
		e._myCollider = go.GetComponent<BoxCollider>();
		e.Hp = e.Exp = 2 * (kind % 100) * times;
		e.Damage = kind % 100 * times;
		e._poolDropItem = drops;
		GameObject bar = new GameObject("g_HpBar");
		bar.transform.parent = go.transform;
		bar.SetActive(false);
		e.g_HpBar = bar.AddComponent<UISprite>();
		return go;
	}
}
