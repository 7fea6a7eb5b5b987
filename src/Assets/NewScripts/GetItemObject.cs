/*
 * An item pickup that is launched up and out when enabled, can be collected after 0.1 s, and on
 * touching the player's big collider hides itself and passes its index and value to a collector.
 */
using UnityEngine;

public class GetItemObject : MonoBehaviour
{
    public int ItemIndex;
    public int ItemValue;
    public Rigidbody _rigidBody;
    public Collider _collider;

    public ItemManager _itemManager;
    public GetBowlItem _getBowlItem;

    void OnEnable()
    {
        if (_rigidBody != null)
        {
            ItemDropDir();
            Invoke("EnableCollider", 0.1f);
        }
    }

    void OnDisable()
    {
        if (_collider != null)
        {
            _collider.enabled = false;
        }
    }

    void ItemDropDir()
    {
        // Each horizontal axis gets 3 to 4.35 with either sign, never zero; for example, -3.5 and
        // 4 give the velocity (-3.5, 35, 4).
        float[] t_fForce = new float[] { -4.35f, -4f, -3.5f, -3f, 3f, 3.5f, 4f, 4.35f };
        float x_Force = t_fForce[Random.Range(0, t_fForce.Length)];
        float z_Force = t_fForce[Random.Range(0, t_fForce.Length)];
        _rigidBody.velocity = new Vector3(x_Force, 35f, z_Force);
    }

    void EnableCollider()
    {
        _collider.enabled = true;
    }

    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.CompareTag("PlayerBigCollider"))
        {
            // Deactivating runs OnDisable at once, so a later re-enable starts with the collider
            // off.
            gameObject.SetActive(false); 
            if (_itemManager != null)
            {
                _itemManager.GetItem(ItemIndex, ItemValue);
            }
            else 
            {
                _getBowlItem.GetItem(ItemIndex, ItemValue);
            }  
        }
    }
}
