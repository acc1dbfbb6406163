/*
 * Turns tilt and keyboard input into InputManager's horizontal axis, its jump-button state, and
 * its jump and attack presses each frame.
 */
using ARunGame;
using UnityEngine;

public class JoystickControl : MonoBehaviour
{
    void Update()
    {
        if (PlayerManager.instance.OperationType == eOperationType.eAccelerometer)
        {
            float fValue = Input.acceleration.x;
            // Tilt within ±0.12 counts as none, and anything beyond it snaps to full: 0.3 gives 1
            // and -0.05 gives 0.
            if (Mathf.Abs(fValue) <= 0.12f)
                fValue = 0f;
            else
                fValue = fValue > 0f ? 1f : -1f;
            InputManager.instance.SetXAxis(fValue);
        }
        // Keys are checked after tilt, so a held key overrides tilt for that frame; with A and D
        // both held, D wins with 1.
        if (Input.GetKey(KeyCode.A))
            InputManager.instance.SetXAxis(-1f);
        if (Input.GetKeyUp(KeyCode.A))
            InputManager.instance.SetXAxis(0f);
        if (Input.GetKey(KeyCode.D))
            InputManager.instance.SetXAxis(1f);
        if (Input.GetKeyUp(KeyCode.D))
            InputManager.instance.SetXAxis(0f);
        // Holding Space keeps the jump button true, while the frame Space is pressed also fires
        // OnJumpClick once.
        if (Input.GetKey(KeyCode.Space))
            InputManager.instance.SetJumpBtn(true);
        if (Input.GetKeyUp(KeyCode.Space))
            InputManager.instance.SetJumpBtn(false);
        if (Input.GetKeyDown(KeyCode.Space))
            InputManager.instance.OnJumpClick();
        if (Input.GetKeyDown(KeyCode.LeftControl))
            InputManager.instance.OnAttackClick();
    }
}
