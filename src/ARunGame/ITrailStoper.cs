/*
 * MonsterBullet_Curve starts the trail on Fire and stops it before release.
 */
namespace ARunGame
{
    public interface ITrailStoper
    {
        void StopTrail();
        void StartTrail();
    }
}
