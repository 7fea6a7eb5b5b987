/*
 * Switches a tree between its alive and dead models and collider, and brings a dead tree back
 * after ReMakeTime seconds.
 */
using UnityEngine;

public class TreeInfo : MonoBehaviour {

	public TreeState			_treeState;
	public int TreeIndex;
	public float ReMakeTime;
	public enum TreeState
	{
		IDLE					= 0,
		DEAD,
	}

	public GameObject g_AliveTree;
	public GameObject g_DeadTree;
	public Collider _myCollider;

	public void TreeMake(){
		_treeState = TreeState.IDLE;
		g_AliveTree.SetActive(true);
		g_DeadTree.SetActive(false);
		_myCollider.enabled = true;
	}

	public void TreeDead(){
		_treeState = TreeState.DEAD;
		g_AliveTree.SetActive(false);
		g_DeadTree.SetActive(true);
		_myCollider.enabled = false;
		// Invoke finds the method by its name, so renaming ReMakeTree stops the respawn.
		Invoke("ReMakeTree",ReMakeTime);
	}	

	void ReMakeTree(){
		TreeMake();
	}
}
