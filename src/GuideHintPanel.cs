using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 引导界面
/// </summary>
public class GuideHintPanel : MonoBehaviour
{
    /// <summary>
    /// 界面管理
    /// </summary>
    public List<Transform> GuidePanelList = new List<Transform>();
}
