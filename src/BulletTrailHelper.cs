/*
 * Switches the PigeonCoopToolkit Trail components under this object on and off for ITrailStoper:
 * StopTrail deactivates each one's GameObject and calls ClearSystem(true), StartTrail reactivates
 * them, and OnDisable clears them too.
 */
using ARunGame;
using UnityEngine;

public class BulletTrailHelper : MonoBehaviour, ITrailStoper
{
    PigeonCoopToolkit.Effects.Trails.Trail[] trails;

    void Awake()
    {
        // Includes inactive children; the array is cached once, so trails added later are not
        // covered.
        trails = transform.GetComponentsInChildren<PigeonCoopToolkit.Effects.Trails.Trail>(true);
    }
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	    
	}

    void OnDisable()
    {
        for (int i = 0; i < trails.Length; i++)
        {
            trails[i].ClearSystem(true);
        }
    }

    #region ITrailStoper Members

    public void StopTrail()
    {
        for (int i = 0; i < trails.Length; i++)
        {
            trails[i].gameObject.SetActive(false);
            trails[i].ClearSystem(true);
        }
    }

    public void StartTrail()
    {
        for (int i = 0; i < trails.Length; i++)
        {
            trails[i].gameObject.SetActive(true);
        }
    }

    #endregion
}
