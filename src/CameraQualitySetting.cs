/*
 * Applies PlayerManager.instance.DisplayQuality to this object's component sets. Every instance
 * sits in a static list from Awake to OnDestroy, so OnChangeAllQuality can reapply the setting on
 * all of them; OnEnable reapplies it too. The chosen set is enabled and the other two are
 * disabled.
 */
using UnityEngine;
using System.Collections.Generic;
using ARunGame;

public class CameraQualitySetting : MonoBehaviour
{
    /// <summary>
    /// Includes disabled instances too, because entries are removed only in OnDestroy.
    /// </summary>
    static List<CameraQualitySetting> acitvedCameras = new List<CameraQualitySetting>();
    public MonoBehaviour[] lowComponents;
    public MonoBehaviour[] midComponents;
    public MonoBehaviour[] highComponents;

    public static void OnChangeAllQuality()
    {
        for (int i = 0; i < acitvedCameras.Count; i++)
        {
            acitvedCameras[i].ChangeQuality();
        }
    }
    void Awake()
    {
        acitvedCameras.Add(this);
    }

    void OnDestroy()
    {
        acitvedCameras.Remove(this);
    }

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }

    void OnEnable()
    {
        ChangeQuality();
    }


    void ChangeQuality()
    {
        // Turning every set off first clears the previous level's components; a component listed
        // in several arrays ends up enabled if it is in the selected one.
        for (int i = 0; i < lowComponents.Length; i++)
        {
            lowComponents[i].enabled = false;
        }

        for (int i = 0; i < midComponents.Length; i++)
        {
            midComponents[i].enabled = false;
        }

        for (int i = 0; i < highComponents.Length; i++)
        {
            highComponents[i].enabled = false;
        }

        // A value matching none of the cases leaves every set disabled.
        switch (PlayerManager.instance.DisplayQuality)
        {
            case eDisplayDuality.Low:
                for (int i = 0; i < lowComponents.Length; i++)
                {
                    lowComponents[i].enabled = true;
                }
                break;
            case eDisplayDuality.Middle:

                for (int i = 0; i < midComponents.Length; i++)
                {
                    midComponents[i].enabled = true;
                }
                break;
            case eDisplayDuality.High:


                for (int i = 0; i < highComponents.Length; i++)
                {
                    highComponents[i].enabled = true;
                }
                break;
        }
    }

}
