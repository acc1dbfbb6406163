/*
 * Passes ChangeCurve(x, y) to the CurvedWorld controller as a bend vector with z set to zero.
 */
using VacuumShaders.CurvedWorld;
using UnityEngine;
using ARunGame;

public class CurveHelper : MonoBehaviour,ICurveHelper {

    public CurvedWorld_Controller control;
    #region ICurveHelper Members

    public  void ChangeCurve(float x,float y)
    {
        control.SetBend(new Vector3(x, y));
    }

    #endregion
}
