/*
 * Keeps exactly one registered SingleToggle on at a time and mirrors the selected index onto a
 * title sprite and a parallel array of objects. Toggles register through InitGroupedChild, keep
 * the index it returns, and later report clicks through OnChildValueChange with that index.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIToggleGroup : MonoBehaviour {
    public UISwitchAbleTittleImage switchAbleTittle;
    public GameObject[] switchAbleObjects;

    private int m_iNowIndex = 0;

    private List<SingleToggle> m_lstGroupedToggle = new List<SingleToggle>();    

    public System.Action onValueChange;

    public int GetGroupIndex()
    {
        return m_iNowIndex;
    }

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// The new toggle's index is the list count before Add. For example, the third toggle
    /// registered gets 2. If it starts on, it becomes current and every earlier toggle that is on
    /// is switched off.
    /// </summary>
    public int InitGroupedChild(SingleToggle st)
    {
        if (st.isOn)
        {
            m_iNowIndex = m_lstGroupedToggle.Count;

            for (int i = 0; i < m_lstGroupedToggle.Count; i++)
            {
                if (m_lstGroupedToggle[i].isOn)
                {
                    SwitchSingleObject(i,false);
                }
            }
        }

        m_lstGroupedToggle.Add(st);

        CallSwitchTittle();
        CallSwitchObjects(m_lstGroupedToggle.Count - 1, st.isOn);

        return m_lstGroupedToggle.Count - 1;
    }

    private void CallSwitchTittle()
    {
        if (!switchAbleTittle)
        {
            return;
        }

        switchAbleTittle.SwitchSprite(m_iNowIndex);
    }

    private void CallSwitchObjects(int index,bool state)
    {     
        // Indices past the end of switchAbleObjects are ignored, so there may be fewer objects
        // than toggles.
        if (index >= switchAbleObjects.Length)
        {
            return;
        }
       
        switchAbleObjects[index].SetActive(state);       
    }

    private void SwitchSingleObject(int index ,bool state)
    {
        m_lstGroupedToggle[index].InitValue(state);     
        CallSwitchObjects(index, state);
    }

    public void OnChildValueChange(int index)
    {
        // The old selection is switched off before the new one is switched on. If the index is
        // unchanged, it ends up on.
        SwitchSingleObject(m_iNowIndex, false);
        m_iNowIndex = index;
        SwitchSingleObject(m_iNowIndex, true);
        CallSwitchTittle();

        // Fires only on child clicks, not during registration.
        if(onValueChange != null)
        {
            onValueChange();
        }
    }
}
