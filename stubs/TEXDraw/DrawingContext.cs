// Stand-in for TEXDraw's drawing context: the boxes of the links of the drawn text.
using System.Collections.Generic;
using UnityEngine;

public class DrawingContext
{
    public readonly List<Rect> linkBoxRect = new List<Rect>();
}
