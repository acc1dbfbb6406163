// Stands in for UnityEngine.UI.Text: a UI label's string and font size.
namespace UnityEngine.UI
{
	public class Text : MaskableGraphic
	{
		public virtual string text { get; set; } = "";
	}
}
