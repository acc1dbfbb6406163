/*
 * MapManager.EnterMap passes the entered branch's CurveX and CurveY here.
 */
namespace ARunGame
{
    public interface ICurveHelper
    {
        void ChangeCurve(float x, float y);
    }
}
