/*
 * Marks dialog behaviours as their own kind of UIWidget, adding no members.
 */
namespace U3DTools.UISystem
{
    public class UIDialog : UIWidget
    {
    }
}
