/*
 * Item qualities in order from White, which is 0, up to Orange, which is 4.
 */
namespace ARunGame
{
    public enum eQuality
    {
        eQuality_White = 0,
        eQuality_Green = 1,
        eQuality_Blue = 2,
        eQuality_Purple = 3,
        eQuality_Orange = 4,
    }
}
