// Stand-in for Graph Maker's pie chart: it keeps the slice values, nothing is drawn.
using UnityEngine;

public class WMG_Pie_Graph : MonoBehaviour
{
    public WMG_List<float> sliceValues = new WMG_List<float>();
}
