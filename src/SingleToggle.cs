/*
 * Acts as a two-state toggle drawn by swapping between two sprites on its Image. When a Button
 * sits on the same object, its clicks flip the state. If the parent also has a UIToggleGroup, the
 * toggle registers there and reports each change by its group index.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
public class SingleToggle : MonoBehaviour {
  public Sprite togglePic;
  public Sprite unTogglePic;
  public bool isOn = true;

  Image m_toggleImange;

  UIToggleGroup m_group;
  int m_iGroupIndex;

  void Awake() {
    m_toggleImange = transform.GetComponent<Image>();
    Button btnSelect = transform.GetComponent<Button>();
    if(btnSelect) {
      btnSelect.onClick.AddListener(OnToggle);
      m_group = transform.parent.GetComponent<UIToggleGroup>();
      if(m_group) {
        m_iGroupIndex = m_group.InitGroupedChild(this);
      }
    }
  }

  // Use this for initialization
  void Start() {
    SetSprite();
  }

  // Update is called once per frame
  void Update() {

  }

  /// <summary>
  /// Sets the state and sprite without notifying the group.
  /// </summary>
  public void InitValue(bool b) {
    isOn = b;
    SetSprite();
  }

  void OnToggle() {
    // In a group, an already-on toggle ignores clicks, so a click can never turn a grouped toggle
    // off, which gives radio-button behavior.
    if(m_group && isOn) {
      return;
    }
    isOn = !isOn;
    SetSprite();
    if(m_group) {
      m_group.OnChildValueChange(m_iGroupIndex);
    }
  }

  void SetSprite() {
    if(isOn) {
      m_toggleImange.sprite = togglePic;
    }
    else {
      m_toggleImange.sprite = unTogglePic;
    }

    m_toggleImange.SetNativeSize();
  }
}
