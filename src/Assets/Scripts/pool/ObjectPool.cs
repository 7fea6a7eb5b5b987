/*
 * Reuses a fixed set of pre-made scene objects in round-robin order instead of instantiating new
 * ones. Each ObjectMake variant takes the slot at the shared cursor, restarts it, places it, sets
 * up its tweens, label or sprite as needed, and advances the cursor, wrapping to 0 at
 * m_iObjectMaxCount. All variants share one cursor, so mixing variants on one pool hands each call
 * the next slot regardless of which variant used it last. Once calls outrun the pool size, a slot
 * is reused even if it is still visible. The components a variant reads must exist on the pooled
 * objects, or that call throws.
 */
using UnityEngine;

public class ObjectPool : MonoBehaviour 
{
	/// <summary>
	/// Slots are assigned in the inspector; m_iObjectMaxCount must not exceed the assigned length,
	/// or the cursor indexes past the end.
	/// </summary>
	public GameObject[] g_Object = new GameObject[50];
	/// <summary>
	/// Number of slots actually cycled. With 3, successive calls use slots 0, 1, 2, 0, 1 and so on.
	/// A value of 0 or less pins every call to slot 0.
	/// </summary>
	public int m_iObjectMaxCount;
	/// <summary>
	/// Index of the next slot to hand out, shared by every variant.
	/// </summary>
	private int iObjectCount;

	/// <summary>
	/// Keeps the slot's local x and z and sets only its local y. An empty slot is skipped, but the
	/// cursor still advances.
	/// </summary>
	public void ObjectMake_ENABLE(float Reset_PosY)
	{
		GameObject shootClone = g_Object[iObjectCount];
		if(shootClone != null)
		{
			shootClone.transform.localPosition = new Vector3(shootClone.transform.localPosition.x,Reset_PosY,shootClone.transform.localPosition.z);
			// Deactivating first makes the enable handlers and effects of an already-active slot
			// start over; the same pair serves this purpose in the other variants.
			shootClone.SetActive(false);
			shootClone.SetActive(true);
		}

		iObjectCount++;
		if( iObjectCount >= m_iObjectMaxCount )
		{
			iObjectCount = 0;
		}
	}

    public void ObjectMake_ITEM(Vector3 makePos, bool isLocal)
    {
        GameObject shootClone = g_Object[iObjectCount];
        // Shows the child named "Sprite" again, whatever state the slot's previous use left it in.
        shootClone.transform.FindChild("Sprite").gameObject.SetActive(true);

        if (shootClone != null)
        {
            shootClone.SetActive(false);
            shootClone.SetActive(true);
        }

		// When isLocal is true, makePos is relative to the slot's parent; when false, it is a
		// world position.
		if (isLocal) {
			shootClone.transform.localPosition = new Vector3(makePos.x,makePos.y,makePos.z);
		}
		else
		{
			shootClone.transform.position = new Vector3(makePos.x,makePos.y,makePos.z);
		}
        iObjectCount++;
        if( iObjectCount >= m_iObjectMaxCount )
        {
        	iObjectCount = 0 ;
        }
    }

	public void ObjectMake(Vector3 makePos, bool isLocal)
	{
		GameObject shootClone = g_Object[iObjectCount];
		if(shootClone != null)
		{
			shootClone.SetActive(false);
			shootClone.SetActive(true);
		}
		
		if (isLocal) {
			shootClone.transform.localPosition = new Vector3(makePos.x,makePos.y,makePos.z);
		}
		else
		{
			shootClone.transform.position = new Vector3(makePos.x,makePos.y,makePos.z);
		}
		iObjectCount++;
		if( iObjectCount >= m_iObjectMaxCount )
		{
			iObjectCount = 0 ;
		}
	}

    public void ObjectMake_ItemValue(Vector3 makePos, bool isLocal, int itemValue)
    {
        GameObject shootClone = g_Object[iObjectCount];
        if (shootClone != null)
        {
            shootClone.SetActive(false);
            shootClone.SetActive(true);
        }

        if (isLocal)
        {
            shootClone.transform.localPosition = new Vector3(makePos.x, makePos.y, makePos.z);
        }
        else
        {
            shootClone.transform.position = new Vector3(makePos.x, makePos.y, makePos.z);
        }
        // Requires a GetItemObject on the slot. The value is set after reactivation, so the
        // object's enable handlers run before the value changes.
        GetItemObject value = shootClone.GetComponent<GetItemObject>();
        value.ItemValue = itemValue;

        iObjectCount++;
        if (iObjectCount >= m_iObjectMaxCount)
        {
            iObjectCount = 0;
        }
    }

	/// <summary>
	/// Places and rotates the slot. If it has a TweenPosition, the tween restarts from the new
	/// local x and y, keeping its z start and its end point as authored.
	/// </summary>
	public void ObjectMake_Mine(Vector3 makePos, Vector3 makeRot ,bool isLocal)
	{
		GameObject shootClone = g_Object[iObjectCount];
		if(shootClone != null)
		{
			shootClone.SetActive(false);
			shootClone.SetActive(true);
		}

		if (isLocal) {
			shootClone.transform.localPosition = new Vector3(makePos.x,makePos.y,makePos.z);
		}
		else
		{
			shootClone.transform.position = new Vector3(makePos.x,makePos.y,makePos.z);
		}
		// The rotation is always applied locally, even when isLocal is false.
		shootClone.transform.localEulerAngles = new Vector3(makeRot.x,makeRot.y,makeRot.z);
		if (shootClone.GetComponent<TweenPosition> () != null) {
			TweenPosition shootPos = shootClone.GetComponent<TweenPosition> ();

			shootPos.from.x = shootClone.transform.localPosition.x;
			shootPos.from.y = shootClone.transform.localPosition.y;

			shootPos.enabled = true;
			shootPos.ResetToBeginning ();
		}
		iObjectCount++;
		if( iObjectCount >= m_iObjectMaxCount )
		{
			iObjectCount = 0 ;
		}
	}

	/// <summary>
	/// Same steps as the position-only ObjectMake, plus setting the local rotation straight from
	/// makeRot.
	/// </summary>
	public void ObjectMake(Vector3 makePos, bool isLocal,Vector3 makeRot)
	{
		GameObject shootClone = g_Object[iObjectCount];
		shootClone.SetActive(false);
		shootClone.SetActive(true);
		
		if (isLocal) {
			shootClone.transform.localPosition = new Vector3(makePos.x,makePos.y,makePos.z);
		}
		else
		{
			shootClone.transform.position = new Vector3(makePos.x,makePos.y,makePos.z);
		}
		shootClone.transform.localEulerAngles = makeRot;

		iObjectCount++;
		if( iObjectCount >= m_iObjectMaxCount )
		{
			iObjectCount = 0 ;
		}
	}

	/// <summary>
	/// Shows a floating damage number. The slot is only switched on, not restarted, so its alpha
	/// and position tweens are reset by hand. The position tween's x and z are pinned to the placed
	/// position, so only its authored y motion plays.
	/// </summary>
	public void ObjectMake_DAMAGELABEL(Vector3 makePos,string damage, string LabelName, bool isLocal, bool isScale)
	{
		GameObject OutputDAMAGEOBJ = g_Object[iObjectCount];
		OutputDAMAGEOBJ.SetActive(true);
		
		if (isLocal) {
			OutputDAMAGEOBJ.transform.localPosition = new Vector3 (makePos.x, makePos.y, makePos.z);
		} else {
			OutputDAMAGEOBJ.transform.position = new Vector3 (makePos.x, makePos.y, makePos.z);
		}

		// The cursor advances before the slot is set up; the rest of the method works through the
		// local reference, so this order does not change which slot is configured.
		iObjectCount++;
		if (iObjectCount >= m_iObjectMaxCount) {
			iObjectCount = 0;
		}

		TweenAlpha shootAlpha = OutputDAMAGEOBJ.GetComponent<TweenAlpha> ();
		shootAlpha.enabled = true;
		shootAlpha.ResetToBeginning ();
		
		TweenPosition shootPos = OutputDAMAGEOBJ.GetComponent<TweenPosition> ();
		
		shootPos.from.x = OutputDAMAGEOBJ.transform.localPosition.x;
		shootPos.to.x = OutputDAMAGEOBJ.transform.localPosition.x;
		
		shootPos.from.z = OutputDAMAGEOBJ.transform.localPosition.z;
		shootPos.to.z = OutputDAMAGEOBJ.transform.localPosition.z;
		
		shootPos.enabled = true;
		shootPos.ResetToBeginning ();

		// Only whether LabelName is empty matters: empty uses the UILabel on the slot itself, and
		// anything else uses the child named "Label_damage".
		if (LabelName == string.Empty)
			lbl_UpLabel = OutputDAMAGEOBJ.GetComponent<UILabel> ();
		else
			lbl_UpLabel = OutputDAMAGEOBJ.transform.FindChild ("Label_damage").gameObject.GetComponent<UILabel> ();

		// isScale also restarts the slot's scale tween. Both branches set the lower gradient, so
		// no color carries over from the slot's earlier use.
		if (isScale) {
			TweenScale shootScale = OutputDAMAGEOBJ.GetComponent<TweenScale> ();
			shootScale.enabled = true;
			shootScale.ResetToBeginning ();
			lbl_UpLabel.gradientBottom = new Color (1.0f, 0.75f, 0.0f);//노랑
		} else {
			lbl_UpLabel.gradientBottom = new Color (1.0f, 1.0f, 1.0f);//하양
		}
		// Concatenating with string.Empty leaves damage unchanged, and a null damage gives an
		// empty label.
		lbl_UpLabel.text =  string.Empty + damage;
	}
	/// <summary>
	/// Holds the label of the most recent damage slot between calls; only ObjectMake_DAMAGELABEL
	/// writes it.
	/// </summary>
	UILabel lbl_UpLabel;

	/// <summary>
	/// Switches on, places and fades a label without restarting it or changing its text, so it
	/// shows whatever text the slot already holds.
	/// </summary>
	public void ObjectMake_LABEL(Vector3 makePos, bool isLocal)
	{
		TweenAlpha OutputNAME;
		
		GameObject OutputNAMEOBJ = g_Object[iObjectCount];
		OutputNAMEOBJ.SetActive(true);
		
		if (isLocal) {
			OutputNAMEOBJ.transform.localPosition = new Vector3 (makePos.x, makePos.y, makePos.z);
		} else {
			OutputNAMEOBJ.transform.position = new Vector3 (makePos.x, makePos.y, makePos.z);
		}
		
		iObjectCount++;
		if (iObjectCount >= m_iObjectMaxCount) {
			iObjectCount = 0;
		}
		
		OutputNAME = OutputNAMEOBJ.GetComponent<TweenAlpha> ();
		OutputNAME.enabled = true;
		OutputNAME.ResetToBeginning ();
	}


    /// <summary>
    /// Records the firing enemy on the slot's EnemyBullet before the restart, so the owner is in
    /// place when the bullet's enable handlers run. The position follows isLocal, but the rotation
    /// is always local.
    /// </summary>
    public void ObjectMake_BULLET_Enemy(Vector3 makePos, Vector3 makeRot, bool isLocal, myEnemy _enemy)
    {
        EnemyBullet addbullet;
        GameObject shootClone = g_Object[iObjectCount];
        addbullet = shootClone.GetComponent<EnemyBullet>();
        addbullet._bulletMaster = _enemy;

        shootClone.SetActive(false);
        shootClone.SetActive(true);

        if (isLocal)
        {
            shootClone.transform.localPosition = new Vector3(makePos.x, makePos.y, makePos.z);
        }
        else
        {
            shootClone.transform.position = new Vector3(makePos.x, makePos.y, makePos.z);
        }
        shootClone.transform.localEulerAngles = new Vector3(makeRot.x, makeRot.y, makeRot.z);

        iObjectCount++;
        if (iObjectCount >= m_iObjectMaxCount)
        {
            iObjectCount = 0;
        }
    }

	/// <summary>
	/// Sets the text and resets the color to white, clearing any color a previous colored call left
	/// on that slot.
	/// </summary>
	public void ObjectMake_LABEL(Vector3 makePos, bool isLocal,string str)
	{
		UILabel OutputNAME;

		GameObject OutputNAMEOBJ = g_Object[iObjectCount];
		OutputNAMEOBJ.SetActive(false);
		OutputNAMEOBJ.SetActive(true);

		if (isLocal) {
			OutputNAMEOBJ.transform.localPosition = new Vector3 (makePos.x, makePos.y, makePos.z);
		} else {
			OutputNAMEOBJ.transform.position = new Vector3 (makePos.x, makePos.y, makePos.z);
		}

		iObjectCount++;
		if (iObjectCount >= m_iObjectMaxCount) {
			iObjectCount = 0;
		}

		OutputNAME = OutputNAMEOBJ.GetComponent<UILabel> ();
		OutputNAME.color = new Color (1.0f,1.0f, 1.0f);
		OutputNAME.text = str;
	}

	public void ObjectMake_LABEL(Vector3 makePos, bool isLocal,string str,string Textcolor)
	{
		UILabel OutputNAME;

		GameObject OutputNAMEOBJ = g_Object[iObjectCount];
		OutputNAMEOBJ.SetActive(false);
		OutputNAMEOBJ.SetActive(true);

		if (isLocal) {
			OutputNAMEOBJ.transform.localPosition = new Vector3 (makePos.x, makePos.y, makePos.z);
		} else {
			OutputNAMEOBJ.transform.position = new Vector3 (makePos.x, makePos.y, makePos.z);
		}

		iObjectCount++;
		if (iObjectCount >= m_iObjectMaxCount) {
			iObjectCount = 0;
		}

		OutputNAME = OutputNAMEOBJ.GetComponent<UILabel> ();

		// Each check is independent and matches the exact lowercase name. An unmatched name, such
		// as "Red", leaves the color from the slot's previous use.
		if(Textcolor == string.Empty)
			OutputNAME.color = new Color (1.0f, 1.0f, 1.0f);
		if(Textcolor == "green")
			OutputNAME.color = new Color (0.0f, 0.9215686f, 0.0f);
		if(Textcolor == "red")
			OutputNAME.color = new Color (0.98039216f, 0.06666667f, 0.06666667f);
		if(Textcolor == "allred")
			OutputNAME.color = new Color (1.0f, 0.06666667f, 0.06666667f);
		if(Textcolor == "yellow")
			OutputNAME.color = new Color (0.9450981f, 1.0f, 0.27450982f);

		OutputNAME.text = str;
	}	

	public void ObjectMake_LABEL_TweenPos(Vector3 makePos, bool isLocal,string str)
	{		
		GameObject OutputNAMEOBJ = g_Object[iObjectCount];
		UILabel OutputNAME;
		
		TweenPosition OutPut_Position = OutputNAMEOBJ.GetComponent <TweenPosition> ();

		// The label tween runs from 3.8 to 15.6 above makePos on y, a rise of 11.8 units. It is
		// set before the restart, and the slot's own position is then placed per isLocal.
		OutPut_Position.from = new Vector3 (makePos.x, makePos.y + 3.8f, makePos.z);
		OutPut_Position.to = new Vector3 (makePos.x, makePos.y + 15.6f, makePos.z);

		OutputNAMEOBJ.SetActive(false);
		OutputNAMEOBJ.SetActive(true);
		
		if (isLocal) {
			OutputNAMEOBJ.transform.localPosition = new Vector3 (makePos.x, makePos.y, makePos.z);
		} else {
			OutputNAMEOBJ.transform.position = new Vector3 (makePos.x, makePos.y, makePos.z);
		}
		
		iObjectCount++;
		if (iObjectCount >= m_iObjectMaxCount) {
			iObjectCount = 0;
		}
		
		OutputNAME = OutputNAMEOBJ.GetComponent<UILabel> ();

		OutputNAME.text = str;
	}
    /// <summary>
    /// Needs a pool_child on the slot for the thumbnail sprite and a UILabel on the slot itself for
    /// the text.
    /// </summary>
    public void ObjectMake_LABEL_THUMB(Vector3 makePos, bool isLocal, string str,string thumbName)
    {
        GameObject OutputNAMEOBJ = g_Object[iObjectCount];
        UILabel OutputNAME;
        UISprite OutputSprite;

		
        OutputNAMEOBJ.SetActive(false);
        OutputNAMEOBJ.SetActive(true);
		
        if (isLocal)
        {
            OutputNAMEOBJ.transform.localPosition = new Vector3(makePos.x, makePos.y, makePos.z);
        }
        else
        {
            OutputNAMEOBJ.transform.position = new Vector3(makePos.x, makePos.y, makePos.z);
        }
		
        iObjectCount++;
        if (iObjectCount >= m_iObjectMaxCount)
        {
            iObjectCount = 0;
        }
		OutputSprite = OutputNAMEOBJ.GetComponent<pool_child>().sprite_Image;
		OutputSprite.spriteName = thumbName;

		OutputNAME = OutputNAMEOBJ.GetComponent<UILabel>();
        OutputNAME.text = str;
    }



	/// <summary>
	/// Unlike the other overload, this tween runs on fixed heights 7 to 25, and only its x and z
	/// come from tweenMakePos; the slot's own position is not set. The attack type picks the text
	/// decoration, start scale and gradient: normal keeps str as is, critical appends "!", and
	/// combo prefixes "+". Any other value sets nothing, leaving the slot's previous text and
	/// colors.
	/// </summary>
	public void ObjectMake_LABEL_TweenPos(Vector3 tweenMakePos, string str , int iattackType)
	{		
        GameObject OutputNAMEOBJ = g_Object[iObjectCount];
		UILabel OutputNAME;
		
		TweenPosition OutPut_Position = OutputNAMEOBJ.GetComponent <TweenPosition> ();

        OutPut_Position.from = new Vector3(tweenMakePos.x, 7.0f , tweenMakePos.z);
        OutPut_Position.to = new Vector3(tweenMakePos.x, 25.0f, tweenMakePos.z);

		OutputNAMEOBJ.SetActive(false);
		OutputNAMEOBJ.SetActive(true);                                                                                                                                                                                                                                                                                  
		
		iObjectCount++;
		if (iObjectCount >= m_iObjectMaxCount) {
			iObjectCount = 0;
		}
        OutputNAME = OutputNAMEOBJ.GetComponent<UILabel>();
        TweenScale shootScale = OutputNAME.GetComponent<TweenScale>();

        if (iattackType == (int)MY_SPECIAL_DAMAGE.NORMAL)
        {
		    OutputNAME.text = str ;
            shootScale.ResetToBeginning();
            shootScale.enabled = true;
            shootScale.from = new Vector3(0.19f, 0.19f, 0.19f);
            OutputNAME.gradientTop = new Color(1.0f, 0.06666667f, 0.06666667f);
            OutputNAME.gradientBottom = new Color(0.9450981f, 1.0f, 0.0f);
        }
        else if (iattackType == (int)MY_SPECIAL_DAMAGE.CIRTICAL)
        {
            OutputNAME.text = str + "!";
            shootScale.ResetToBeginning();
            shootScale.enabled = true;
            shootScale.from = new Vector3(0.26f, 0.26f, 0.26f);
            OutputNAME.gradientTop = new Color(1.0f, 0.06666667f, 0.06666667f);
            OutputNAME.gradientBottom = new Color(0.54901963f, 0.0f, 0.0f);
        }

        else if (iattackType == (int)MY_SPECIAL_DAMAGE.COMBO)
        {
            OutputNAME.text = "+" + str;
            shootScale.ResetToBeginning();
            shootScale.enabled = true;
            shootScale.from = new Vector3(0.2f, 0.2f, 0.2f);
            OutputNAME.gradientTop = new Color(1.0f, 0.0f, 0.9294117f);
            OutputNAME.gradientBottom = new Color(1.0f, 0.78431374f, 1.0f);
        }
	}

	public void ObjectMake_LABEL_TweenPos_Color(Vector3 tweenMakePos, string str, string Textcolor)
	{		
        GameObject OutputNAMEOBJ = g_Object[iObjectCount];
		UILabel OutputNAME;

		TweenPosition OutPut_Position = OutputNAMEOBJ.GetComponent <TweenPosition> ();
		// The label travels from 4.8 to 13.6 above the given y, a rise of 8.8 units; the slot's
		// own position is not set here.
		OutPut_Position.from = new Vector3 (tweenMakePos.x, tweenMakePos.y + 4.8f, tweenMakePos.z);
		OutPut_Position.to = new Vector3 (tweenMakePos.x, tweenMakePos.y + 13.6f , tweenMakePos.z);

		OutputNAMEOBJ.SetActive(false);
		OutputNAMEOBJ.SetActive(true);                                                                                                                                                                                                                                                                  
		
		iObjectCount++;
		if (iObjectCount >= m_iObjectMaxCount) {
			iObjectCount = 0;
		}
		
		OutputNAME = OutputNAMEOBJ.GetComponent<UILabel> ();
		OutputNAME.text = str ;
		        
		TweenScale shootScale = OutputNAME.GetComponent<TweenScale>();

        // Textcolor first picks the scale and gradient from "Cri", "orange", "fatigue", "green" or
        // the default, and the later "red", "allred" and "yellow" checks overwrite only the
        // gradient. For example, "allred" takes the default branch, getting a start scale of 0.11,
        // and then both gradient ends turn red.
        if (Textcolor == "Cri")
        {
            shootScale.enabled = true;
            shootScale.ResetToBeginning();
            shootScale.from = new Vector3(0.18f, 0.18f, 0.18f);

            OutputNAME.gradientTop = new Color(1.0f, 0.06666667f, 0.06666667f);
            OutputNAME.gradientBottom = new Color(1.0f, 0.06666667f, 0.06666667f);
        }
        else if (Textcolor == "orange")
        {
            OutputNAME.gradientTop = new Color(0.9843137f, 0.7254902f, 0.10980392f);
            OutputNAME.gradientBottom = new Color(0.9843137f, 0.7254902f, 0.10980392f);

            shootScale.enabled = true;
            shootScale.ResetToBeginning();
            shootScale.from = new Vector3(0.024f, 0.024f, 0.025f);
            shootScale.to = new Vector3(0.0276f, 0.0276f, 0.0276f);
        }
        else if (Textcolor == "fatigue")
        {
            OutputNAME.gradientTop = new Color(0.9450981f, 0.9450981f, 0.0f);
            OutputNAME.gradientBottom = new Color(0.9450981f, 0.9450981f, 0.0f);
			
			shootScale.enabled = true;
			shootScale.ResetToBeginning();
			shootScale.from = new Vector3(0.023f, 0.023f, 0.023f);
			shootScale.to = new Vector3(0.023f, 0.023f, 0.023f);
        }
        else if (Textcolor == "green")
        {
			OutputNAME.gradientTop = new Color(0f,0.9215686f,0f);
			OutputNAME.gradientBottom = new Color(0.9450981f, 1.0f, 0.0f);
			
			shootScale.enabled = true;
			shootScale.ResetToBeginning();
            shootScale.from = new Vector3(0.03f, 0.03f, 0.03f);
            shootScale.to = new Vector3(0.05f, 0.05f, 0.05f);
        }
        else
		{
			// Like "Cri", this branch changes only the start scale and keeps whatever end scale
			// the tween already has.
			shootScale.enabled = true;
			shootScale.ResetToBeginning();
			shootScale.from = new Vector3(0.11f,0.11f,0.11f);

			OutputNAME.gradientTop = new Color(1.0f, 0.06666667f, 0.06666667f);
			OutputNAME.gradientBottom = new Color(0.9450981f, 1.0f, 0.0f);
		}

        if (Textcolor == "red")
        {
            OutputNAME.gradientTop = new Color(1.0f, 0.06666667f, 0.06666667f);
            OutputNAME.gradientBottom = new Color(0.9450981f, 1.0f, 0.0f);
        }
        if (Textcolor == "allred")
        {
            OutputNAME.gradientTop = new Color(1.0f, 0.06666667f, 0.06666667f);
            OutputNAME.gradientBottom = new Color(1.0f, 0.06666667f, 0.06666667f);
        }
        if (Textcolor == "yellow")
        {
            OutputNAME.gradientTop = new Color(0.9450981f, 1.0f, 0.27450982f);
            OutputNAME.gradientBottom = new Color(0.9450981f, 1.0f, 0.27450982f);
        }
	}

	/// <summary>
	/// Takes no position, so the slot appears wherever it already was. The sprite is the UISprite
	/// on the slot itself, and the text goes to the label referenced by its pool_child.
	/// </summary>
	public void ObjectMake_LABEL_IMAGE(string str_label,string str_spriteName,string str_color)
	{		
		GameObject OutputObj = g_Object[iObjectCount];
		UILabel lbl_OutputName;
		UISprite sprite_Output;
		
		OutputObj.SetActive(false);
		OutputObj.SetActive(true);                                                                                                                                                                                                                                                                  
		
		iObjectCount++;
		if (iObjectCount >= m_iObjectMaxCount) {
			iObjectCount = 0;
		}

		sprite_Output = OutputObj.GetComponent<UISprite> ();
		sprite_Output.spriteName = str_spriteName;

		lbl_OutputName = OutputObj.GetComponent<pool_child> ().lbl_chilText;
		lbl_OutputName.text = str_label;
	}

}
