// Stands in for UnityEngine.UI.Slider: a value kept between minValue and maxValue.
namespace UnityEngine.UI
{
	public class Slider : Selectable
	{
		float m_fValue;
		float m_fMinValue;
		float m_fMaxValue = 1f;

		public float minValue
		{
			get { return m_fMinValue; }
			set { m_fMinValue = value; this.value = m_fValue; }
		}

		public float maxValue
		{
			get { return m_fMaxValue; }
			set { m_fMaxValue = value; this.value = m_fValue; }
		}

		public virtual float value
		{
			get { return m_fValue; }
			set { m_fValue = Mathf.Clamp(value, m_fMinValue, m_fMaxValue); }
		}
	}
}
