/*
 * Holds tutorial state: m_iTutorialStep is a static shared by all scripts and kept in memory here,
 * while STARTTUTO_FLAG reads and writes EncryptedPlayerPrefs on each access.
 */
using UnityEngine;

public class TutorialManager : MonoBehaviour 
{
	public static int m_iTutorialStep = 0;
	
	public static int STARTTUTO_FLAG
    {
        get
        {
			return EncryptedPlayerPrefs.GetInt("STARTTUTO_FLAG");
        }
        set
        {
			EncryptedPlayerPrefs.SetInt ("STARTTUTO_FLAG", value);
        }
    }
	
	public GameObject g_StartTutirlal;
	public GameObject[] g_Tutorial = new GameObject[10];
}
