// Stand-in for Graph Maker's WMG_List, the list of values a graph draws.
using System.Collections.Generic;

public class WMG_List<T> : List<T>
{
}
