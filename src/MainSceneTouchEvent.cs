/*
 * Connects EasyTouch swipes to the main scene: swipes on the left half of the screen rotate the
 * character, and finished left or right swipes move backward or forward. The Enable and Disable
 * methods add and remove static handlers, so each Enable needs one matching Disable; calling
 * Enable twice makes every swipe run twice.
 */
using ARunGame;
using UnityEngine;
using HedgehogTeam.EasyTouch;

public class MainSceneTouchEvent : MonoBehaviour, ITouchInput
{
    void Start()
    {
        
    }
    public void DisableRotate()
    {
        // UI detection is switched on while rotation is off, and off while rotation is on.
        EasyTouch.SetEnableUIDetection(true);
        EasyTouch.On_Swipe -= EasyTouch_On_Swipe;
    }
    public void DisableTouch()
    {
        EasyTouch.On_SwipeEnd -= EasyTouch_On_SwipeEnd;
    }
    public void EnableRotate()
    {
        EasyTouch.SetEnableUIDetection(false);
        EasyTouch.On_Swipe += EasyTouch_On_Swipe;
    }
    public void EnableTouch()
    {
        EasyTouch.On_SwipeEnd += EasyTouch_On_SwipeEnd;
    }
    #region EasyTouch
    private void EasyTouch_On_Swipe(Gesture gesture)
    {
        // Example: on a screen 1080 pixels wide, only swipes at x below 540 rotate, by the frame's
        // horizontal finger movement.
        if (gesture.position.x < (Screen.width / 2f))
        {
            MainScene.instance.OnCharacterRotate(gesture.deltaPosition.x);
        }
    }
    private void EasyTouch_On_SwipeEnd(Gesture gesture)
    {
        // Up and down swipes are ignored.
        if (gesture.swipe == EasyTouch.SwipeDirection.Left)
        {
            MainScene.instance.MoveBackward();
        }
        else if (gesture.swipe == EasyTouch.SwipeDirection.Right)
        {
            MainScene.instance.MoveForward();
        }
    }
    #endregion
}
