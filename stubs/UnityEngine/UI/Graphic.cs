// Stands in for UnityEngine.UI.Graphic: a UI element's colour and rect transform (nothing is drawn).
namespace UnityEngine.UI
{
	[RequireComponent(typeof(RectTransform))]
	public abstract class Graphic : MonoBehaviour
	{
		Color m_color = Color.white;

		public virtual Color color
		{
			get { return m_color; }
			set { m_color = value; }
		}

		public RectTransform rectTransform
		{
			get { return transform as RectTransform; }
		}

		// Sizes the element to its content; a plain graphic has no content size.
		public virtual void SetNativeSize()
		{
		}
	}
}
