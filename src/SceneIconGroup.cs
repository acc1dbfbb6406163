using UnityEngine;
using UnityEngine.UI;

public class SceneIconGroup : MonoBehaviour {
  public Transform selectedObject;
  
  // Use this for initialization
  void Start() {
    
  }
  
  /// <summary>
  /// Moves the selection marker under the chosen icon, keeping its local position and scale.
  /// </summary>
  public void Select(Transform parent) {
    selectedObject.SetParent(parent, false);
  }
  
  // Update is called once per frame
  void Update() {
    
  }
}
