// Stands in for UnityEngine.UI.Extensions.HorizontalScrollSnap (a paged horizontal scroll view):
// InitData lays the pages out again; it counts the pages (the children of the content).
using UnityEngine;

namespace UnityEngine.UI.Extensions
{
	public class HorizontalScrollSnap : MonoBehaviour
	{
		public Transform content;
		public int pageCount { get; private set; }

		public void InitData()
		{
			pageCount = content != null ? content.childCount : 0;
		}
	}
}
