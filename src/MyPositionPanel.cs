/*
 * Fills a personal-profile page when it wakes. It locates sub-panels and controls by child path,
 * writes today's date and the Chinese weekday name into text fields, and shows one randomly chosen
 * study proverb.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using CoreHotfix.DLogic;

public class MyPositionPanel : MonoBehaviour
{
    /// <summary>
    /// Maps English weekday names to Chinese labels; the keys must match DayOfWeek.ToString().
    /// </summary>
    Dictionary<string, string> DateTimeWeek = new Dictionary<string, string>();

    /// <summary>
    /// 个人信息页面
    /// </summary>
    [HideInInspector]
    public Toggle togMyData;
    /// <summary>
    /// togMyData and togComprehensive are overwritten in Awake by the children of the same names.
    /// </summary>
    [HideInInspector]
    public Toggle togComprehensive;

    /// <summary>
    /// Resolved in Awake from the child named MyChemistryPanel.
    /// </summary>
    [HideInInspector]
    public MyChemistryPanel MyChemistryPanel;

    [HideInInspector]
    public Transform realityPanel; //实名认证Panel

    [HideInInspector]
    public Image imgBigDuan; //认证按钮具体的暗示
    [HideInInspector]
    public Image imgMathematicsDuan;
    [HideInInspector]
    public Image imgPhysicsDuan;
    [HideInInspector]
    public Image imgChemistryDuan;
    [HideInInspector]
    public Image imgOlympiad;

    public Text txtMyName;
    public Text phoneNumber;
    public Image imgSetHead;
    public Button btnMyName;

    [HideInInspector]
    public Transform SetMyPassPanel;

    [HideInInspector]
    public InputField inpOldPass;
    [HideInInspector]
    public InputField iptPass;
    [HideInInspector]
    public InputField AgainPass;

    [HideInInspector]
    public Transform SetAccountInfoPanel;

    [HideInInspector]
    public Transform SetNamePanel;
    public InputField iptName;

    public Button btnConfirmName;
    public Button btnCancelName;
    public Button btnImgHead;
    public Toggle maleToggle;
    public Toggle femaleToggle;
    public Button btnChangePass;
    public Button btnConfirmPass;
    public Button btnCancelPass;

    public Button btnMyGrade;
    public Button btnCancelGrade;

    /// <summary>
    /// Set in Awake from btnMyGrade/txtMyGrade under SetAccountInfoPanel.
    /// </summary>
    [HideInInspector]
    public Text txtMyGrade;

    [HideInInspector]
    public Transform SetGradePanel;

    [HideInInspector]
    public Button btnConfirmGrade;
    [HideInInspector]
    public UIDropdownItem uIDropdownGrade;

    public Text txtWeek;
    public Text txtDate;

    public Text txtGossip;

    public Text txtTips;

    private void Awake()
    {
        DateTimeWeek.Add("Monday", "星期一");
        DateTimeWeek.Add("Tuesday", "星期二");
        DateTimeWeek.Add("Wednesday", "星期三");
        DateTimeWeek.Add("Thursday", "星期四");
        DateTimeWeek.Add("Friday", "星期五");
        DateTimeWeek.Add("Saturday", "星期六");
        DateTimeWeek.Add("Sunday", "星期日");

        SetAccountInfoPanel = transform.Find("SetAccountInfoPanel");
        // The name and grade sub-panels are looked up beneath SetAccountInfoPanel, so it must be
        // resolved first. A missing child makes Find return null, and the access that follows
        // throws.
        SetNamePanel = SetAccountInfoPanel.Find("SetNamePanel");
        txtMyGrade = SetAccountInfoPanel.Find("btnMyGrade/txtMyGrade").GetComponent<Text>();
        SetGradePanel = SetAccountInfoPanel.Find("SetGradePanel");

        btnConfirmGrade = SetGradePanel.Find("btnConfirmGrade").GetComponent<Button>();
        uIDropdownGrade = SetGradePanel.Find("uIDropdownGrade").GetComponent<UIDropdownItem>();


        togMyData = transform.Find("togMyData").GetComponent<Toggle>();

        togComprehensive = transform.Find("togComprehensive").GetComponent<Toggle>();

        MyChemistryPanel = transform.Find("MyChemistryPanel").GetComponent<MyChemistryPanel>();
       // Month and day are not zero-padded, so the third month's fifth day gives "3月5日" after the
       // year.
       txtDate.text= $"{System.DateTime.Now.Year.ToString()}年{ System.DateTime.Now.Month.ToString()}月{ System.DateTime.Now.Day.ToString()}日";
        Debug.Log("----------年:" + System.DateTime.Now.Year.ToString());
        Debug.Log("----------月:" + System.DateTime.Now.Month.ToString());
        Debug.Log("----------日:" + System.DateTime.Now.Day.ToString());

        // DayOfWeek.ToString() returns the enum's English name regardless of culture, so it
        // matches the keys added above. The guard leaves txtWeek unchanged otherwise.
        if (DateTimeWeek.ContainsKey(System.DateTime.Now.DayOfWeek.ToString()))
        {
            Debug.Log("----------周1:" + System.DateTime.Now.DayOfWeek.ToString());

            Debug.Log("----------周2:" + DateTimeWeek[System.DateTime.Now.DayOfWeek.ToString()]);

            txtWeek.text = DateTimeWeek[System.DateTime.Now.DayOfWeek.ToString()];
        }

        string[] strs =
        {
"读书不觉已春深，一寸光阴一寸金。",
"纸上得来终觉浅，绝知此事要躬行。",
"黑发不知勤学早，白首方悔读书迟。",
"枕上诗书闲处好，门前风景雨来佳。",
"读书破万卷，下笔如有神。",
"空山新雨后，天气晚来秋。",
"书山有路勤为径,学海无涯苦作舟。",
"学而不思则罔,思而不学则殆。",
"宝剑锋从磨砺出,梅花香自苦寒来。",
"读万卷书,行万里路。",
"非学无以广才,非志无以成学。",
"海阔凭鱼跃,天高任鸟飞。",
"会当凌绝顶,一览众山小。",
"莫等闲,白了少年头,空悲切！",
"敏而好学,不耻下问",
"业精于勤,荒于嬉；行成于思,毁于随",
"知之者不如好之者,好之者不如乐之者",
"三人行,必有我师也.择其善者而从之,其不善者而改之",
"立身以立学为先,立学以读书为本",
"发奋识遍天下字,立志读尽人间书",
"鸟欲高飞先振翅,人求上进先读书",
"立志宜思真品格,读书须尽苦功夫",
"非淡泊无以明志,非宁静无以致远",
"问渠那得清如许,为有源头活水来",
        };
        // The int overload of Random.Range excludes its upper bound, so the index lies between 0
        // and strs.Length - 1. A new proverb is picked on every Awake.
        int currentRandomValue = UnityEngine.Random.Range(0, strs.Length);
        txtGossip.text = strs[currentRandomValue];

    }

}
