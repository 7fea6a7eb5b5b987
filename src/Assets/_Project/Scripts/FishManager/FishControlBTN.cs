/*
 * While FishStartGauge.m_bFishingState is set, moves the t_Fish marker sideways from player input
 * each frame. Input is the right or left arrow key, or holding the primary mouse button over a
 * collider tagged FishRightBTN or FishLeftBTN. Each step is 115 units per second along local x and
 * is refused once x has reached ±130. Any step also starts the Fishing-Reel animation and its reel
 * sound, unless that state is already playing on layer 0.
 */
using UnityEngine;

public class FishControlBTN : MonoBehaviour
{
    public MyCharacter _myCharacter;

    public Transform t_Fish;

    void Update()
    {
        SetFishing();
    }

    void SetFishing()
    {
        // Input is ignored until the shared flag is set; the exit button and the gauge's success
        // and failure paths clear it.
        if(FishStartGauge.m_bFishingState == false) { return; }

        if(Input.GetKey(KeyCode.RightArrow))
        {
            // The bound is tested before the step, so x can pass 130 by one frame's step: from 129
            // with deltaTime 0.02 it ends at 131.3. Returning here also skips the left-key and
            // mouse checks for this frame.
            if (t_Fish.localPosition.x >= 130f) { return; }
            t_Fish.localPosition += new Vector3(115f * Time.deltaTime, 0f, 0f);

            // Checking the current state keeps the clip and sound from restarting on every frame
            // the key is held.
            if (!_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0).IsName("Fishing-Reel"))
            {
                Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("fishingReel");
                _myCharacter._playerAnim.Play("Fishing-Reel", -1, 0f);
            }
        }

        // With both arrows held and x inside the bounds, the two steps cancel out.
        if(Input.GetKey(KeyCode.LeftArrow))
        {
            if (t_Fish.localPosition.x <= -130f) { return; }
            t_Fish.localPosition -= new Vector3(115f * Time.deltaTime, 0f, 0f);

            if (!_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0).IsName("Fishing-Reel"))
            {
                Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("fishingReel");
                _myCharacter._playerAnim.Play("Fishing-Reel", -1, 0f);
            }
        }

        if(Input.GetMouseButton(0))
        {
            // The ray goes from UICamera.currentCamera through the mouse position, up to 100
            // units. The on-screen buttons therefore need physics colliders carrying these tags.
            Ray ray = UICamera.currentCamera.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            if(Physics.Raycast(ray, out hit, 100))
            {
                if(hit.collider.CompareTag("FishRightBTN"))
                {
                    if (t_Fish.localPosition.x >= 130f) { return; }
                    t_Fish.localPosition += new Vector3(115f * Time.deltaTime, 0f, 0f);

                    if (!_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0).IsName("Fishing-Reel"))
                    {
                        Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("fishingReel");
                        _myCharacter._playerAnim.Play("Fishing-Reel", -1, 0f);
                    }
                }
                
                if(hit.collider.CompareTag("FishLeftBTN"))
                {
                    if (t_Fish.localPosition.x <= -130f) { return; }
                    t_Fish.localPosition -= new Vector3(115f * Time.deltaTime, 0f, 0f);

                    if (!_myCharacter._playerAnim.GetCurrentAnimatorStateInfo(0).IsName("Fishing-Reel"))
                    {
                        Sound_Effect_Four.Instance.SOUNDPLAY_EFFECT("fishingReel");
                        _myCharacter._playerAnim.Play("Fishing-Reel", -1, 0f);
                    }
                }
            }
        }
    }
}
