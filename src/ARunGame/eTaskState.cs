/*
 * Task states in order: Doing is 0, Finished is 1 and Rewarded is 2.
 */
namespace ARunGame
{
    public enum eTaskState
    {
        eTaskState_Doing = 0,
        eTaskState_Finished = 1,
        eTaskState_Rewarded = 2,
    }
}
