/*
 * GridBlockBase calls OnShowUp after Build and OnHide before Destroy.
 */
namespace ARunGame
{
    public interface IMeshBakerHelper
    {
        void OnShowUp();
        void OnHide();
    }
}
