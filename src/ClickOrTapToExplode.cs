/*
 * When a touch begins and its ray from Camera.main hits this object's collider first, sends
 * Explode to it and its children, then destroys it.
 */
using UnityEngine;

[RequireComponent(typeof(Collider))]
public class ClickOrTapToExplode : MonoBehaviour {

	void Update () {
		foreach (Touch touch in Input.touches) {
			if (touch.phase == TouchPhase.Began) {
				RaycastHit hit;
				if (Physics.Raycast(Camera.main.ScreenPointToRay(touch.position), out hit)) {
					if (hit.collider == GetComponent<Collider>()) {
						StartExplosion();
						return;
					}
				}
			}
		}
	}

	void StartExplosion () {
		BroadcastMessage("Explode");
		Destroy(gameObject);
	}
}
