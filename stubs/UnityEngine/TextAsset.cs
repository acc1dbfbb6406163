// Stands in for Unity's engine type UnityEngine.TextAsset: the contents of a text or binary file under Resources.
using System.Text;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		readonly byte[] m_arrBytes;

		public TextAsset() : this("") { }
		public TextAsset(string text) { m_arrBytes = Encoding.UTF8.GetBytes(text); }
		internal TextAsset(byte[] bytes) { m_arrBytes = bytes; }

		public byte[] bytes => (byte[])m_arrBytes.Clone();
		public string text => new UTF8Encoding(false).GetString(m_arrBytes).TrimStart('\uFEFF');
		public override string ToString() => text;
	}
}
