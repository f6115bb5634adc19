using UnityEngine;

/// <summary>
/// 首页的最近学习
/// </summary>
public class RecentStudies : MonoBehaviour
{
}
