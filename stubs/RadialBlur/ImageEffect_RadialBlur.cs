// Stands in for ImageEffect_RadialBlur (a camera radial-blur image effect): switched on and off
// through `enabled`; nothing is drawn.
using UnityEngine;

public class ImageEffect_RadialBlur : MonoBehaviour
{
}
