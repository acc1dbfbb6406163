/*
 * Shows a level icon's state by swapping the sprite on its Image and turning its Button's
 * interactability on or off. Awake falls back to components on the same object when the references
 * are not set in the inspector. SetState then maps each scene type to a sprite and a clickable
 * state.
 */
using UnityEngine;
using UnityEngine.UI;
using ARunGame;

public class SingleSceneIcon : MonoBehaviour {
  public Image spriteImage;
  public Button targetButton;
  
  public Sprite lockedSprite;// 锁定
  public Sprite passedSprite;// 已经打过
  public Sprite newestSprite;// 最新的关卡
  void Awake() {
    if(!spriteImage) {
      spriteImage = transform.GetComponent<Image>();
    }
    if(!targetButton) {
      targetButton = transform.GetComponent<Button>();
    }
  }
  // Use this for initialization
  void Start() {
    
  }
  
  // Update is called once per frame
  void Update() {
    
  }
  
  public void SetState(eSceneType sType) {
    // Without an image, nothing changes, not even the button.
    if(!spriteImage)
      return;
    switch(sType) {
      // NotActive hides the image but still leaves the button clickable.
      case eSceneType.NotActive:
        spriteImage.enabled = false;
        targetButton.interactable = true;
        break;
      case eSceneType.Locked:
        targetButton.interactable = false;
        SetSprite(lockedSprite);
        break;
      case eSceneType.Newest:
        targetButton.interactable = true;
        SetSprite(newestSprite);
        break;
      // All four passed variants share one sprite, so stars or death are not shown by this icon.
      case eSceneType.PassedEnd:
      case eSceneType.PassedDead:
      case eSceneType.PassedStar2:
      case eSceneType.PassedStar3:
        targetButton.interactable = true;
        SetSprite(passedSprite);
        break;
      default:
        break;
    }
  }
  
  void SetSprite(Sprite s) {
    spriteImage.enabled = true;
    spriteImage.sprite = s;
    // Resizes the rect to the new sprite's pixel size, since the three sprites may differ in size.
    spriteImage.SetNativeSize();
  }
}
