/*
 * Each time the object is enabled, this waits delay seconds, shows waveObj, and grows its local
 * scale from zero toward targetSize over duration seconds, then hides it. Disabling the object
 * stops a run that is still pending.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MonsterCreateShockWave : MonoBehaviour
{
    public GameObject waveObj;
    public Vector3 targetSize;
    public float delay;
    public float duration;

    IEnumerator waveDelay = null;
    IEnumerator WaveDelayAnimate()
    {
        if (!waveObj)
        {
            waveDelay = null;
            yield break;
        }
        yield return new WaitForSeconds(delay);
        float startTime = Time.time;
        var trans = waveObj.transform;
        trans.localScale = Vector3.zero;
        waveObj.SetActive(true);
        while (Time.time - startTime <= duration)
        {
            // With duration 0.5, a frame 0.25 seconds in scales the wave to half of targetSize.
            trans.localScale = Vector3.Lerp(Vector3.zero, targetSize, (Time.time - startTime) / duration);
            yield return null;
        }
        waveObj.SetActive(false);
        waveDelay = null;
    }

    void OnEnable()
    {
        // The handle is kept so OnDisable stops exactly this run; the coroutine nulls it when
        // done.
        waveDelay = WaveDelayAnimate();
        StartCoroutine(waveDelay);
    }

    void OnDisable()
    {
        if(waveDelay != null)
            StopCoroutine(waveDelay);
    }
}
