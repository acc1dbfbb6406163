/*
 * Grid-cell kinds for a scene map, each a subclass of GridBlockBase or GridTargetAble built with
 * the owning SingleSceneMap. Breakable blocks track hit points against a trigger count and switch
 * their monster control to the death state when HP runs out. Items can swap between small and big
 * gold by re-spawning their model from the object pool, and can fly toward a moving target along
 * an eased path once a start time is recorded. Obstacles, planes and portals cache a collider in
 * Init, after the base Init has set the object, and portals also get their own material for a
 * render-texture image.
 */
using UnityEngine;
using DataStruct;
using Monster;
using U3DTools.TimerSystem;

namespace ARunGame
{
    #region GridBottom
    public class GridBottom : GridBlockBase
    {
        public GridBottom(SingleSceneMap map) : base(map)
        {
        }
    }
    #endregion

    #region GridBreakAble
    public class GridBreakAble : GridTargetAble
    {
        private uint m_dwGroup = 0;
        private byte m_byTriggerCount = 0;


        public GridBreakAble(SingleSceneMap map)
            : base(map)
        {
        }

        /// <summary>
        /// Holds a byte-sized group in a uint field; the value set is always in 0..255.
        /// </summary>
        public uint GetGroup()
        {
            return m_dwGroup;
        }

        public void SetGroup(byte group)
        {
            m_dwGroup = group;
        }

        public byte GetTriggerCount()
        {
            return m_byTriggerCount;
        }

        public void SetTriggerCount(byte count)
        {
            m_byTriggerCount = count;
        }

        /// <summary>
        /// Counts how many equal HP slices have been lost so far; for example MaxHP 100 with 4
        /// triggers gives slices of 25 and thresholds 75, 50, 25, 0, so NowHP 60 returns 1, NowHP 0
        /// returns 4 and full HP returns 0. A trigger count of 0 means no slices and returns 0.
        /// </summary>
        public byte GetNeedTriggerCount()
        {
            if (m_byTriggerCount == 0)
                return 0;

            float singleTrigger = (float)m_dwMaxHP / m_byTriggerCount;
            byte nTriggerCount = 0;
            float limit = (float)m_dwMaxHP - singleTrigger;
            while (limit >= m_dwNowHP)
            {
                ++nTriggerCount;
                limit -= singleTrigger;
            }
            return nTriggerCount;
        }
        /// <summary>
        /// Returns true only on the call where HP drops to zero; later hits on a dead block return
        /// false without effect. The hit effect plays only on non-lethal hits, at the attack-target
        /// transform when one is set.
        /// </summary>
        public override bool UnderAttack(uint attack)
        {
            if (m_dwNowHP == 0)
                return false;
            if (m_dwNowHP > attack)
            {
                m_dwNowHP -= attack;
                PlayEffect(m_dwUnderAttackEffect, m_TransAttackTarget != null ? m_TransAttackTarget : m_transSelf);
            }
            else
            {
                m_dwNowHP = 0;
                m_cMonsterControl.ChangeState(MonsterControl.eMonsterControlState.eMonsterControlState_Death);
            }

            return m_dwNowHP == 0;
        }
    }
    #endregion

    #region GridItem
    public class GridItem : GridBlockBase
    {
        public eItemType ItemType { get; private set; }

        private float m_fAllTime;
        private Vector3 m_v3StartPos;
        private bool m_bIsMagnet = false;
        private float m_fStartTime = 0f;
        public GridItem(SingleSceneMap map)
            : base(map)
        {
        }

        /// <summary>
        /// Keeps only the last decimal digit of the type, so 23 and 3 map to the same item type.
        /// </summary>
        public void SetItemType(int type)
        {
            ItemType = (eItemType)(type % 10);
        }

        /// <summary>
        /// Changes only small gold into big gold and swaps the model; any other type is left as is
        /// and false is returned.
        /// </summary>
        public bool SetToBigGold()
        {
            if (ItemType != eItemType.SmallGold)
                return false;
            ItemType = eItemType.BigGold;
            RefreshModel();
            return true;
        }

        public bool SetToSmallGold()
        {
            if (ItemType != eItemType.BigGold)
                return false;
            ItemType = eItemType.SmallGold;
            RefreshModel();
            return true;
        }

        /// <summary>
        /// Parent, local position and rotation are read before Destroy so the newly pooled object
        /// takes the old one's place, and its mesh-baker helper is told it has appeared.
        /// </summary>
        private void RefreshModel()
        {
            Transform transParent = m_transSelf.parent;
            Vector3 localPos = m_transSelf.localPosition;
            Vector3 localEuler = m_transSelf.localEulerAngles;
            Destroy();
            m_objSelf = ObjectPoolManager.instance.InstantiateObject(resourceID, localPos, localEuler, transParent, true);
            m_transSelf = m_objSelf.transform;
            m_objSelf.GetComponent<IMeshBakerHelper>().OnShowUp();
        }

        /// <summary>
        /// Must be called before ChasePlayerCharacter, since it fixes the start time and start
        /// position the easing measures from.
        /// </summary>
        public void SetNeedTime(float needTime)
        {
            m_fStartTime = Time.time;
            m_fAllTime = needTime;
            m_v3StartPos = m_transSelf.position;
        }

        public void SetMagnetState(bool isMagnet)
        {
            m_bIsMagnet = isMagnet;
        }

        public bool GetMagnetState()
        {
            return m_bIsMagnet;
        }

        /// <summary>
        /// Call each frame with the current target position; the end point is re-read every call,
        /// so the item follows a moving target.
        /// </summary>
        public void ChasePlayerCharacter(Vector3 pos)
        {
            m_transSelf.position = Lerp(pos);
        }

        private Vector3 Lerp(Vector3 pos)
        {
            float time = Time.time - m_fStartTime;
            float x = Lerp(time, m_v3StartPos.x, pos.x - m_v3StartPos.x, m_fAllTime);
            float y = Lerp(time, m_v3StartPos.y, pos.y - m_v3StartPos.y, m_fAllTime);
            float z = Lerp(time, m_v3StartPos.z, pos.z - m_v3StartPos.z, m_fAllTime);
            return new Vector3(x, y, z);
        }

        /// <summary>
        /// Quartic ease-out from b by c over duration d: at t = 0 it gives b, at t = d it gives b +
        /// c, and halfway (t = d/2) it is already at b + 0.9375c.
        /// </summary>
        private float Lerp(float t, float b, float c, float d)
        {
            t = t / d - 1;
            return -c * (t * t * t * t - 1) + b;
        }
    }
    #endregion

    #region GridObstacle
    public class GridObstacle : GridBlockBase
    {
        private Collider m_cCollider;

        public GridObstacle(SingleSceneMap map): base(map)
        {
        }

        public Collider GetCollider()
        {
            return m_cCollider;
        }

        public override void Init(GameObject obj)
        {
            base.Init(obj);
            m_cCollider = m_objSelf.GetComponent<Collider>();
        }

        /// <summary>
        /// Spawns the pooled effect at the obstacle's current position right away and returns it to
        /// the pool 0.5 seconds later; eff is shared between the two callbacks through the closure.
        /// </summary>
        public void PlaySelfDestruct()
        {
            GameObject eff = null;
            Timer.instance.CreateTimer(false)
                .DoDirectly((f) =>
                {
                    eff = ObjectPoolManager.instance.InstantiateObject(80619, m_transSelf.position, Vector3.zero, null, false);
                })
                .OneShot(0.5f, (f) =>
                {
                    ObjectPoolManager.instance.DestroyObject(eff);
                });
        }

    }
    #endregion

    #region GridPlane
    public class GridPlane : GridBlockBase
    {
        private Collider m_cCollider;
        public GridPlane(SingleSceneMap map): base(map)
        {
        }

        public Collider GetCollider()
        {
            return m_cCollider;
        }

        /// <summary>
        /// Takes the last collider in the hierarchy tagged "Plane"; if none has that tag the
        /// collider stays null.
        /// </summary>
        public override void Init(GameObject obj)
        {
            base.Init(obj);
            Collider[] cols = m_objSelf.GetComponentsInChildren<Collider>();
            for (int i = 0; i < cols.Length; ++i)
            {
                if (!cols[i].CompareTag("Plane"))
                    continue;
                m_cCollider = cols[i];
            }
        }
    }
    #endregion

    #region GridPortal
    public class GridPortal : GridBlockBase
    {
        private SinglePortal m_cSinglePortal;
        private uint m_dwBranchID;
        /// <summary>
        /// Starts at uint.MaxValue until SetTargetMapID is called.
        /// </summary>
        private uint m_dwTargetMapID = uint.MaxValue;

        private Collider m_cCollider;
        private Renderer m_cRenderer;
        public GridPortal(SingleSceneMap map)
            : base(map)
        {
        }

        public uint GetTargetMapID()
        {
            return m_dwTargetMapID;
        }

        public void SetTargetMapID(uint id)
        {
            m_dwTargetMapID = id;
        }

        public SinglePortal GetPortal()
        {
            return m_cSinglePortal;
        }

        public void SetPortal(SinglePortal portal)
        {
            m_cSinglePortal = portal;
        }

        public uint GetBranchID()
        {
            return m_dwBranchID;
        }

        public void SetBranchID(uint id)
        {
            m_dwBranchID = id;
        }

        public Collider GetCollider()
        {
            return m_cCollider;
        }

        /// <summary>
        /// The portal renderer gets a fresh copy of the track material, so SetPortalImage changes
        /// only this portal and not the loaded asset; SetPortalImage needs Init to have run first.
        /// </summary>
        public override void Init(GameObject obj)
        {
            base.Init(obj);

            m_cCollider = m_transSelf.GetComponent<Collider>();
            m_cRenderer = m_transSelf.GetComponent<IPortalHelper>().GetPortalRenderer();
            m_cRenderer.sharedMaterial = GameObject.Instantiate(Resources.Load<Material>("Track/TrackMat"));
        }

        public void SetPortalImage(RenderTexture texure)
        {
            m_cRenderer.sharedMaterial.mainTexture = texure;
        }
    }
    #endregion
}
