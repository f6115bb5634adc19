using UnityEngine;

/// <summary>
/// 科目列表的一项（模板）
/// </summary>
public class subjectItem : MonoBehaviour
{
}
