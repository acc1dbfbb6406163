/*
 * Boss target whose damage handling mirrors the breakable block's and also drives the boss HP
 * display through Lua calls. Each hit writes the remaining-HP ratio into the UI cache and fires
 * the HP-change event, and the lethal hit also hides the HP bar.
 */
using System;
using UnityEngine;
using U3DTools.Assets;
using U3DTools.Utility;
using U3DTools.TimerSystem;
using U3DTools.UISystem;
using DataStruct;

namespace ARunGame
{
    #region GridBoss
    public class GridBoss : GridTargetAble
    {
        public GridBoss(SingleSceneMap map)
            : base(map)
        {
        }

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
                LuaManagerHelper.instance.CallLuaFunc("ShowBossHpBar", false);
            }

            // The cache slot and event IDs are looked up through Lua by name on every hit; the
            // ratio is written even on the lethal hit, for example 30 of 120 HP gives 0.25 and
            // death gives 0.
            UICachedData.instance.SetValue(Convert.ToUInt32(LuaManagerHelper.instance.CallLuaFunc("GetCacheDataID", "BossHPAmount")),
                (float)m_dwNowHP / m_dwMaxHP);
            UIEventHandle.instance.CallEvent(Convert.ToUInt32(LuaManagerHelper.instance.CallLuaFunc("GetEventHandleID", "OnBossHpChange")));

            return m_dwNowHP == 0;
        }
    }
    #endregion
}
