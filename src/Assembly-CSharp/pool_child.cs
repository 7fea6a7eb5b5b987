/*
 * Holds a label and sprite reference for other code to fill in.
 */
using UnityEngine;

public class pool_child : MonoBehaviour
{
	public UILabel lbl_chilText;

	public UISprite sprite_Image;
}
