// Stand-in for TEXDraw's TEXLinkBase: each frame it reads the pointer (the press positions while the
// button is down, the hover position); as no text is drawn, no link status is sampled.
using System.Collections.Generic;
using UnityEngine;

public abstract class TEXLinkBase : MonoBehaviour
{
    /// <summary>The TEXDraw whose links are sampled.</summary>
    protected MonoBehaviour target;
    protected Camera triggerCamera;
    protected DrawingContext m_DrawingContext = new DrawingContext();
    protected readonly List<Vector2> input_PressPos = new List<Vector2>();
    protected Vector2 input_HoverPos;

    /// <summary>The status of a link: 0 none, 1 hovered, 2 pressed.</summary>
    protected abstract int SamplePointerStatus(int linkIdx);

    protected virtual void OnEnable()
    {
        input_PressPos.Clear();
    }

    protected virtual void Update()
    {
        input_PressPos.Clear();
        if (Input.GetMouseButton(0)) input_PressPos.Add(Input.mousePosition);
        input_HoverPos = Input.mousePosition;
    }
}
