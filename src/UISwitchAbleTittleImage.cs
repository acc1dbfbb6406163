using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
public class UISwitchAbleTittleImage : MonoBehaviour {
    //Sprite swicth when toggle group value change
    public Sprite[] sprites;

    private Image m_image = null;
    private Image image
    {
        get {
            if (!m_image)
            {
                m_image = transform.GetComponent<Image>();
            }
            return m_image;
        }
    }

    /// <summary>
    /// Returns false and leaves the sprite unchanged when index is outside sprites; SetNativeSize
    /// resizes the image to each sprite's own size.
    /// </summary>
    public bool SwitchSprite(int index)
    {
        if (index < 0 || index >= sprites.Length)
        {
            return false;
        }             
        image.sprite = sprites[index];
        image.SetNativeSize();
        return true;        
    }

	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {
	
	}
}
