/*
 * Builds the knowledge-point table by cloning one of two hidden row templates for each list entry
 * into a scroll view's content, and clears that content on close.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
/// <summary>
/// 知识点显示界面
/// </summary>
public class KnowledgePointsPanel : MonoBehaviour
{
    /// <summary>
    /// 预设体
    /// </summary>
    private Knowledge_Item knowledge_Item;
    /// <summary>
    /// 尾预设的
    /// </summary>
    private Knowledge_Item lastKnowledge_Item;
    /// <summary>
    /// 知识点容器
    /// </summary>
    private Transform Knowledge_Item_Content;

    private void Awake()
    {
        // Both templates are direct children of this panel, so they are not among the content's
        // children.
        knowledge_Item = transform.Find("Knowledge_Item").GetComponent<Knowledge_Item>();
        lastKnowledge_Item = transform.Find("LastKnowledge_Item").GetComponent<Knowledge_Item>();
        Knowledge_Item_Content = transform.Find("Knowledge_Item_SV/Viewport/Knowledge_Item_Content");

        // The templates are hidden so they never show themselves; each clone is activated after it
        // is instantiated.
        knowledge_Item.gameObject.SetActive(false);
        lastKnowledge_Item.gameObject.SetActive(false);
    }


    /// <summary>
    /// 初始化当前窗口
    /// </summary>
    /// <param name="knowledgePoints_List"></param>
    public void OnInitCurrentPanel(List<TestPaperBack_KnowledgePoint> knowledgePoints_List)
    {
        for (int i = 0; i < knowledgePoints_List.Count; i++)
        {
            // The final entry uses the separate last-row template. With one entry that template
            // gives the only row, and an empty list creates nothing. Calling this again without
            // closing first appends more rows.
            if (i == knowledgePoints_List.Count - 1)
            {
                Knowledge_Item item = GameObject.Instantiate(lastKnowledge_Item.gameObject).GetComponent<Knowledge_Item>();
                item.gameObject.SetActive(true);
                item.transform.SetParent(Knowledge_Item_Content);
                // SetParent keeps the world transform by default, so the scale is reset to one
                // after reparenting.
                item.transform.localScale = Vector3.one;
                item.InitCurrentItem(knowledgePoints_List[i]);
            }
            else
            {
                Knowledge_Item item = GameObject.Instantiate(knowledge_Item.gameObject).GetComponent<Knowledge_Item>();
                item.gameObject.SetActive(true);
                item.transform.SetParent(Knowledge_Item_Content);
                item.transform.localScale = Vector3.one;
                item.InitCurrentItem(knowledgePoints_List[i]);
            }
        }
    }

    /// <summary>
    ///   关闭当前界面
    /// </summary>
    public void OnCloseCurrentPanel()
    {
        GameTool.ClearSubObject(Knowledge_Item_Content, "FristKnowledge_Item");
    }

}
