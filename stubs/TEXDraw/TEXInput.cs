// Stand-in for TEXDraw's TEXInput (an input box for TeX text): a plain text holder, nothing is rendered.
using UnityEngine;

public class TEXInput : MonoBehaviour
{
    public string text = "";

    /// <summary>Adds a character at the end of the text.</summary>
    public void TestAddNumber(char c)
    {
        text += c;
    }

    /// <summary>Deletes the last character, if there is one.</summary>
    public void DeleteChar()
    {
        if (text.Length > 0) text = text.Substring(0, text.Length - 1);
    }
}
