/*
 * Resizes the Image to its sprite's native size on each pointer down, up, enter and exit, so a
 * button whose sprite swaps per state takes on the new sprite's size. Each override calls the base
 * method first so EventTrigger's configured callbacks still run.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
public class UIButtonOnSwapSpriteAutoSize : EventTrigger {
	Image image;
	void ChangeSize() {
		// Skipped when no sprite is set.
		if(image.sprite) {
			image.SetNativeSize();
		}
	}

	void Awake() {
		image = transform.GetComponent<Image>();
	}
	public override void OnPointerDown(PointerEventData eventData) {
		base.OnPointerDown(eventData);
		ChangeSize();
	}

	public override void OnPointerUp(PointerEventData eventData) {
		base.OnPointerUp(eventData);
		ChangeSize();
	}

	public override void OnPointerEnter(PointerEventData eventData) {
		base.OnPointerEnter(eventData);
		ChangeSize();
	}

	public override void OnPointerExit(PointerEventData eventData) {
		base.OnPointerExit(eventData);
		ChangeSize();
	}
}
