/*
 * Exposes the image's base texture as MainTexture and shows or hides the image by switching its
 * object's active state.
 */
using UnityEngine;

public partial class sGUIImage
{
    public Texture MainTexture
    {
        get { return BaseTexture; }
        set { BaseTexture = value; }
    }

    public void SetActive()
    {
        gameObject.SetActive(true);
    }

    public void SetInactive()
    {
        gameObject.SetActive(false);
    }
}
