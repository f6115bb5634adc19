// Stand-in for TEXDraw's UI component (a graphic that renders TeX): it keeps its text (formula markup); nothing is rendered.
using UnityEngine;
using UnityEngine.UI;

public class TEXDraw : MaskableGraphic
{
    [SerializeField] string m_Text = "";
    public virtual string text { get => m_Text; set => m_Text = value ?? ""; }
}
