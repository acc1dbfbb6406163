/*
 * An empty static class that declares no members.
 */
namespace U3DTools.UISystem
{
    public static class UITools
    {
    }
}
