// Stands in for TextMeshPro's TMPro.TextMeshPro (3D text component): keeps the text it shows.
using UnityEngine;

namespace TMPro
{
	public class TextMeshPro : MonoBehaviour
	{
		[SerializeField]
		string m_text = "";

		public string text
		{
			get { return m_text; }
			set { m_text = value; }
		}
	}
}
