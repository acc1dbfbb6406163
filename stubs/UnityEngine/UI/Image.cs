// Stands in for UnityEngine.UI.Image: shows a sprite, optionally filled only in part.
namespace UnityEngine.UI
{
	public class Image : MaskableGraphic
	{
		float m_fFillAmount = 1f;

		public Sprite sprite { get; set; }

		public float fillAmount
		{
			get { return m_fFillAmount; }
			set { m_fFillAmount = Mathf.Clamp01(value); }
		}

		// The sprite's pixel size at the canvas' 100 reference pixels per unit, as Unity sizes it.
		public override void SetNativeSize()
		{
			if (sprite == null)
				return;
			float scale = 100f / sprite.pixelsPerUnit;
			rectTransform.sizeDelta = new Vector2(sprite.rect.width * scale, sprite.rect.height * scale);
		}
	}
}
