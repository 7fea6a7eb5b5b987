using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

// Builds a scene's objects as the Unity editor would have saved them: the game's components on their objects, with their
// public and [SerializeField] fields set. A generic pass fills what the scene does not say: one object per game component
// type (shared by every field of that type), one GameObject per GameObject field, one widget per NGUI or engine field, arrays filled.
public class Scene {
	static readonly Assembly Game = typeof(Global).Assembly;

	// types that a scene links to only when it has one: other scenes' managers, the world's objects, the title's objects
	public static readonly HashSet<Type> LinkOnly = new HashSet<Type> {
		typeof(StartIntro), typeof(IntroManager), typeof(GameStart), typeof(NickNameBTN), typeof(Global), typeof(EnemyManager),
		typeof(GlobalToast), typeof(EventNotice), typeof(BGM_Sound), typeof(Sound_Effect), typeof(Sound_Effect_Second), typeof(Sound_Effect_Third),
		typeof(Sound_Effect_Four), typeof(Sound_Effect_Five), typeof(Sound_Effect_Six), typeof(Sound_Effect_Seven), typeof(Sound_Effect_Eight),
		typeof(PopupManager), typeof(LoadingUI), typeof(VillageManager01), typeof(FieldManager01), typeof(FieldManager02), typeof(FieldManager03),
		typeof(FieldManager51), typeof(FieldManager52), typeof(FieldManager53), typeof(FieldManager201), typeof(FieldManager202), typeof(FieldManager203),
		typeof(BuildGroup), typeof(BuildInfo), typeof(NpcInfo), typeof(NpcMove), typeof(TreeInfo), typeof(RockInfo), typeof(WaterInfo),
		typeof(GateCollider), typeof(EnemyAI), typeof(BossAI), typeof(myEnemy), typeof(EnemyBullet), typeof(TresureBox), typeof(CloudMove),
		typeof(GetItemObject), typeof(GetBowlItem), typeof(ItemInfo), typeof(TreeManager), typeof(RockManager), typeof(WarpManager), typeof(ShadowMotion), typeof(pool_child), typeof(updatePosition), typeof(updateRotate),
	};

	// windows: their objects start hidden until the game opens them
	public static readonly HashSet<Type> Hidden = new HashSet<Type> {
		typeof(QuestTalkManager), typeof(NomalQuestTalk), typeof(UI_QuestList), typeof(UIPresentPopup), typeof(UI_AtlasFishList), typeof(UI_AtlasEtcItemList),
		typeof(UI_AtlasCollectList), typeof(WeaponShopManager), typeof(SecretShopManager), typeof(UIBuildManager), typeof(UI_WantedManager), typeof(CollectGauge),
		typeof(CraftEtcList), typeof(CraftWearList), typeof(CraftWeaponList), typeof(CraftUsedList), typeof(FishStartGauge), typeof(CouponManager), typeof(FoodManager),
		typeof(FoodList), typeof(UI_WeaponList), typeof(UI_WearList), typeof(UI_PotionList), typeof(UISkillLevelInfo), typeof(DictionaryManager),
		typeof(MainShopManager), typeof(FishGaugeUI), typeof(OptionManager), typeof(UI_QuestRewardManager), typeof(MatNoticePopup), typeof(MainShopBuyPopup),
		typeof(UI_Inventory), typeof(OptionDetailBTN), typeof(UIRewardItemManager), typeof(UIPresent),
	};

	// fields that the scene leaves empty ("Type.field"), for the game to fill as it runs
	public static readonly HashSet<string> Empty = new HashSet<string>();

	readonly Dictionary<Type, Component> shared = new Dictionary<Type, Component>();
	readonly List<Component> made = new List<Component>();
	public Transform Root;  // where new shared objects go (a prefab's root while the prefab is built)

	public T Get<T>() where T : Component { return (T)Get(typeof(T)); }

	// the scene's one object of a game type: one already there (kept from an earlier scene too), else a new one
	public Component Get(Type type) {
		Component c;
		if (shared.TryGetValue(type, out c) && c != null) return c;
		foreach (GameObject go in UnityHost.Objects)
			if ((c = go.GetComponent(type)) != null && go.activeInHierarchy) return shared[type] = c;
		if (LinkOnly.Contains(type) || type.IsAbstract || type.IsGenericType || type.Namespace != null) return null;
		GameObject o = new GameObject(type.Name);
		o.transform.parent = Root;
		o.SetActive(!Hidden.Contains(type));
		return Add(o, type);
	}

	// a game component on an object; its fields are filled by Finish, after the scene's own lines have set theirs
	public Component Add(GameObject go, Type type) {
		Component c = go.AddComponent(type);
		if (type.Assembly == Game) { shared[type] = c; made.Add(c); }
		return c;
	}
	public T Add<T>(GameObject go) where T : Component { return (T)Add(go, typeof(T)); }

	public GameObject Make(string name, Transform parent, params Type[] types) {
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		foreach (Type t in types) Add(go, t);
		return go;
	}

	public void Finish() {
		for (int i = 0; i < made.Count; i++) Wire(made[i]);
		made.Clear();
	}

	void Wire(Component c) {
		for (Type t = c.GetType(); t != null && t.Assembly == Game; t = t.BaseType)
			foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				if ((f.IsPublic || f.IsDefined(typeof(SerializeField))) && !Empty.Contains(t.Name + "." + f.Name))
					f.SetValue(c, Fill(f.FieldType, f.GetValue(c), f.Name, c.transform));
	}

	object Fill(Type type, object value, string name, Transform parent) {
		if (type.IsArray) {
			Type e = type.GetElementType();
			if (!typeof(Object).IsAssignableFrom(e)) return value ?? Array.CreateInstance(e, 0);
			Array a = (Array)value ?? Array.CreateInstance(e, 0);
			for (int i = 0; i < a.Length; i++)
				if (a.GetValue(i) as Object == null) a.SetValue(e.Assembly == Game ? New(e, name + i, parent) : Fill(e, null, name + i, parent), i);
			return a;
		}
		if (!typeof(Object).IsAssignableFrom(type) || value as Object != null) return value;
		if (type == typeof(GameObject)) {
			GameObject go = new GameObject(name);
			go.transform.parent = parent;
			go.SetActive(false);
			return go;
		}
		if (type.Assembly == Game) return Get(type);
		if (!typeof(Component).IsAssignableFrom(type)) return null;
		GameObject w = new GameObject(name);
		w.transform.parent = parent;
		if (type == typeof(Transform)) return w.transform;
		if (type == typeof(Collider)) type = typeof(BoxCollider);
		if (type == typeof(TweenAlpha) || type == typeof(TweenColor)) w.AddComponent<UILabel>();
		if (type == typeof(UIScrollView)) w.AddComponent<UIPanel>();
		return w.AddComponent(type);
	}

	// a distinct object of a game type (an array's element)
	public Component New(Type type, string name, Transform parent) {
		if (type.IsAbstract) return null;
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		Component c = go.AddComponent(type);
		made.Add(c);
		return c;
	}
}
