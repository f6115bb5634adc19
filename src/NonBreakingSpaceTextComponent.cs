/*
 * Replaces every ordinary space in a Text with a no-break space each time its vertices are marked
 * dirty, so lines are not wrapped at spaces.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

[RequireComponent(typeof(Text))]
public class NonBreakingSpaceTextComponent:MonoBehaviour {
    public static readonly string no_breaking_space = "\u00A0";
    protected  Text               text;
    private void Awake() {
        text = GetComponent<Text>();
        text.RegisterDirtyVerticesCallback(OnTextChange);
    }

    public void OnTextChange() {
        // After replacement no plain space remains, so a repeated callback changes nothing.
        if (text.text.Contains(" ")) {
            text.text = text.text.Replace(" ", no_breaking_space);
        }
    }
}
