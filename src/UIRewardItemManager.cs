/*
 * Holds the reward popup's labels, sprites and panels; two static helpers turn an item grade into
 * the name of a background sprite.
 */
using UnityEngine;

// 보상 획득 팝업 (보물상자, 낚시)
public class UIRewardItemManager : MonoBehaviour {
	public UILabel lbl_TitleName;
	public UILabel lbl_ItemName;
	public UILabel lbl_ItemDetail;

	public GameObject g_Recipe;
	public GameObject g_Item;
	public GameObject g_Fish;
	public GameObject g_NewRocorde;

	public UISprite sprite_ItemBG;
	public UISprite sprite_ItemImage;
	public UISprite sprite_RecipePaper;
	public UISprite sprite_RecipeIcon;
	public UISprite sprite_FishBG;
	public UISprite sprite_FishImage;

	public CommonInfo _commonInfo;

	public int EtcItemIndex;

	public static string GetItemBgName(int _grade) {
		// Grade is 1-based: grade 1 reads str_GradeImageName[0].
		return CraftManager.str_GradeImageName[_grade - 1];
	}

	public static string GetRecipeBgName(int _grade) {
		// Grade 2 gives "recipe_paper_02".
		return "recipe_paper_0" + _grade;
	}
}
