using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Base of the panels: listener helpers and sprite loading.
/// </summary>
public class BaseItem : MonoBehaviour
{
    /// <summary>
    /// Sets the click listener in place of the button's earlier ones, so a pooled row bound again
    /// answers only for its new binding.
    /// </summary>
    public void AddButtonClickListener(Button button, Action action)
    {
        if (button != null)
        {
            button.onClick.RemoveAllListeners();
            button.onClick.AddListener(() => action());
        }
    }

    /// <summary>
    /// Adds a listener that receives the toggle's new state.
    /// </summary>
    public void AddToggleClickListener(Toggle toggle, Action<bool> action)
    {
        if (toggle != null)
        {
            toggle.onValueChanged.AddListener(isOn => action(isOn));
        }
    }

    /// <summary>
    /// Loads the sprite at the path and sets it on the image at once.
    /// </summary>
    public void ChangeImageSprite(string path, Image image, bool setNativeSize = false)
    {
        image.sprite = Resources.Load<Sprite>(path);
        if (setNativeSize)
        {
            image.SetNativeSize();
        }
    }
}
