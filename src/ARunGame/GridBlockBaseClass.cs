namespace ARunGame
{
	using UnityEngine;

	/// <summary>
	/// One object laid on a map (from a grid object row, or a side building): its pooled model and
	/// its place on the map's track. GridBlockBase.cs holds the subclasses.
	/// </summary>
	public class GridBlockBase
	{
		protected GameObject m_objSelf;
		protected Transform m_transSelf;
		private uint m_dwResourceID;
		public SingleSceneMap singleSceneMap;
		/// <summary>
		/// Ground height of the grid set the block stands in.
		/// </summary>
		public float y;

		private SingleGridObjectSet m_cData;
		private Vector3 m_v3LocalPos;
		private float m_fLength;

		public GridBlockBase(SingleSceneMap map)
		{
			singleSceneMap = map;
		}

		/// <summary>
		/// The row the block was laid from; null for a side building.
		/// </summary>
		public SingleGridObjectSet Data
		{
			get { return m_cData; }
		}

		/// <summary>
		/// The model: a gold item's is its current item type's, the last digit of its row's Type
		/// replaced; otherwise the one it was built with.
		/// </summary>
		protected uint resourceID
		{
			get
			{
				GridItem item = this as GridItem;
				return item == null ? m_dwResourceID : singleSceneMap.GetResourceIDByType(m_cData.Type / 10 * 10 + (int)item.ItemType);
			}
		}

		public Vector3 LocalPos
		{
			get { return m_v3LocalPos; }
		}

		public float Length
		{
			get { return m_fLength; }
		}

		/// <summary>
		/// Takes the model from the pool at the block's place on the track, then runs Init.
		/// </summary>
		public void Build(uint resource, SingleGridObjectSet data, Vector3 localPos, float length)
		{
			m_dwResourceID = resource;
			m_cData = data;
			m_v3LocalPos = localPos;
			m_fLength = length;
			Init(ObjectPoolManager.instance.InstantiateObject(resource, singleSceneMap.GetCurveSystem().GetWorldPos(localPos), Vector3.zero, null, false));
			m_objSelf.GetComponent<IMeshBakerHelper>().OnShowUp();
		}

		public virtual void Init(GameObject obj)
		{
			m_objSelf = obj;
			m_transSelf = obj.transform;
		}

		public Transform GetTrans()
		{
			return m_transSelf;
		}

		public void SetLocalPos(Vector3 localPos)
		{
			m_v3LocalPos = localPos;
			m_transSelf.position = singleSceneMap.GetCurveSystem().GetWorldPos(localPos);
		}

		public void Destroy()
		{
			m_objSelf.GetComponent<IMeshBakerHelper>().OnHide();
			ObjectPoolManager.instance.DestroyObject(m_objSelf);
		}
	}
}
