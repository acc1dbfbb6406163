// Stands in for UnityEngine.UI.Extensions.HorizontalScrollSnap (a paged horizontal scroll view):
// InitData would lay the pages out again; nothing is drawn.
using UnityEngine;

namespace UnityEngine.UI.Extensions
{
	public class HorizontalScrollSnap : MonoBehaviour
	{
		public void InitData()
		{
		}
	}
}
