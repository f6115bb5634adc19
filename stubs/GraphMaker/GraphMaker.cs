// Stand-in for Graph Maker (WMG_Axis_Graph, WMG_Axis, WMG_Series, WMG_Pie_Graph, WMG_List): the graphs
// keep the values they are given and draw nothing. A graph of a prefab placeholder holds the series or
// slices its prefab would hold: Placeholders.DefaultArrayLength of them, unless its prefab data gives them.
using System.Collections.Generic;
using UnityEngine;

public class WMG_List<T> : List<T> { }

public class WMG_Axis
{
    public float AxisMaxValue;
    public int AxisNumTicks;
}

public class WMG_Series : MonoBehaviour
{
    public WMG_List<Vector2> pointValues { get; set; } = new WMG_List<Vector2>();
}

public class WMG_Axis_Graph : MonoBehaviour
{
    public List<GameObject> lineSeries = new List<GameObject>();
    public WMG_Axis yAxis = new WMG_Axis();

    void Awake()
    {
        if (!Placeholders.IsPlaceholder(gameObject) || lineSeries.Count > 0) return;
        for (int i = 0; i < Placeholders.DefaultArrayLength; i++)
        {
            GameObject series = new GameObject("lineSeries" + i);
            series.transform.SetParent(transform, false);
            series.AddComponent<WMG_Series>();
            lineSeries.Add(series);
        }
    }

    public void Init() { }
    public void Refresh() { }
}

public class WMG_Pie_Graph : MonoBehaviour
{
    public WMG_List<float> sliceValues = new WMG_List<float>();

    void Awake()
    {
        if (!Placeholders.IsPlaceholder(gameObject) || sliceValues.Count > 0) return;
        for (int i = 0; i < Placeholders.DefaultArrayLength; i++) sliceValues.Add(0);
    }
}
