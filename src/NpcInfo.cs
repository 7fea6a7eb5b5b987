/*
 * For Index 8 only, replays the Item-Hammer-Table animation from its start, first one second after
 * Start and then every seven seconds.
 */
using UnityEngine;

public class NpcInfo : MonoBehaviour {


	public int Index;

    Animator _animater;


    public NpcMove _npcMove;


    public GameObject g_DoublicTouchImage;

    void Start()
    {
        if(Index == 8)
        {
            _animater = GetComponent<Animator>();

             InvokeRepeating("CraftAnim",1,7);
        }
    }

    void CraftAnim()
    {
        _animater.Play("Item-Hammer-Table", -1, 0f);
    }

  
   
}
