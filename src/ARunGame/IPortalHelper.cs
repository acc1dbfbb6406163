/*
 * Declares one call that hands back a portal's Renderer.
 */
using UnityEngine;

namespace ARunGame
{
    public interface IPortalHelper
    {
        Renderer GetPortalRenderer();
    }
}
