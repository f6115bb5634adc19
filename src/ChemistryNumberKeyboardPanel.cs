/*
 * Number and symbol keyboard for chemistry input. OnInitNumberKeyboardPanel binds named child
 * buttons so that each one passes one fixed char to AllToStr, and the delete button calls
 * DelToStr. The material buttons wired in Awake ask SwitchingSubstances to change to another
 * keyboard by an int index.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ChemistryNumberKeyboardPanel : MonoBehaviour
{
    /// <summary>
    /// Set by OnInitNumberKeyboardPanel. Clicks on material buttons before that call are ignored.
    /// </summary>
    public System.Action<int> SwitchingSubstances;
    public List<Button> btnMaterialList = new List<Button>();
    /// <summary>
    /// 初始化
    /// </summary>
    void Awake()
    {
        for (int i = 0; i < btnMaterialList.Count; i++)
        {
            int ii = i;
            btnMaterialList[i].onClick.AddListener(() =>
            {
                if (SwitchingSubstances!=null)
                {
                    // The index is parsed from the name of the button's second child, so that name
                    // must be a plain integer or int.Parse throws on click.
                    SwitchingSubstances(int.Parse(btnMaterialList[ii].transform.GetChild(1).name));
                }
            });
        }
    }

    /// <summary>
    /// 初始化方法
    /// </summary>
    /// <param name="AllToStr">添加字符</param>
    /// <param name="DelToStr">删除字符</param>
    /// <param name="SwitchingSubstances">切换键盘</param>
    public void OnInitNumberKeyboardPanel(System.Action<char> AllToStr, System.Action DelToStr, System.Action<int> SwitchingSubstances)
    {
        this.SwitchingSubstances = SwitchingSubstances;
        // Buttons are found by exact child name, and the P argument is not used. Digits 1 to 10
        // are sent as single circled chars, so '⑩' is one char, not two.
        RigisterButtonObjectEvent("btn1", (P) =>
        {
            AllToStr('①');
        });
        RigisterButtonObjectEvent("btn2", (P) =>
        {
            AllToStr('②');
        });
        RigisterButtonObjectEvent("btn3", (P) =>
        {
            AllToStr('③');
        });
        RigisterButtonObjectEvent("btn4", (P) =>
        {
            AllToStr('④');
        });
        RigisterButtonObjectEvent("btn5", (P) =>
        {
            AllToStr('⑤');
        });
        RigisterButtonObjectEvent("btn6", (P) =>
        {
            AllToStr('⑥');
        });
        RigisterButtonObjectEvent("btn7", (P) =>
        {
            AllToStr('⑦');
        });
        RigisterButtonObjectEvent("btn8", (P) =>
        {
            AllToStr('⑧');
        });
        RigisterButtonObjectEvent("btn9", (P) =>
        {
            AllToStr('⑨');
        });
        RigisterButtonObjectEvent("btn10", (P) =>
        {
            AllToStr('⑩');
        });
        RigisterButtonObjectEvent("btn=", (P) =>
        {
            AllToStr('=');
        });
        RigisterButtonObjectEvent("btn<", (P) =>
        {
            AllToStr('<');
        });
        RigisterButtonObjectEvent("btn>", (P) =>
        {
            AllToStr('>');
        });
        RigisterButtonObjectEvent("btnⅠ", (P) =>
        {
            AllToStr('Ⅰ');
        });
        RigisterButtonObjectEvent("btnⅡ", (P) =>
        {
            AllToStr('Ⅱ');
        });
        RigisterButtonObjectEvent("btnⅢ", (P) =>
        {
            AllToStr('Ⅲ');
        });
        RigisterButtonObjectEvent("btnDelete", (P) =>
        {
            DelToStr();

        });
    }
    protected void RigisterButtonObjectEvent(string buttonName, EventTriggerListener.VoidDelegate delHandle)
    {
        GameObject btnGameObject = UnityHelper.FindTheChildNode(this.gameObject, buttonName).gameObject;
        if (btnGameObject != null)
        {
            // onClick is assigned, not added, so calling init again replaces each handler instead
            // of stacking them.
            EventTriggerListener.Get(btnGameObject).onClick = delHandle;
        }
    }

}
