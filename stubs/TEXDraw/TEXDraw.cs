// Stand-in for TEXDraw's TEXDraw component (a UI graphic that renders TeX): it keeps its text, nothing is rendered.
using UnityEngine.UI;

public class TEXDraw : MaskableGraphic
{
    public string text = "";
}
