using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 题型基类: the parts every question view finds in its own Awake (so they are not wired in the
/// prefab), the answer state, the callbacks that hand the result on, and the virtuals each
/// question type fills in.
/// </summary>
public class NewTopicTypeBase : BaseItem
{
    #region 题目组件
    [NonSerialized]
    public Transform TopicContent;

    /// <summary> 题目文字 / 分析 / 详解 / 答案显示 </summary>
    [NonSerialized]
    public TextAndGraphicManage textAndGraphics_Title;
    [NonSerialized]
    public TextAndGraphicManage textAndGraphics_Analysis;
    [NonSerialized]
    public TextAndGraphicManage textAndGraphics_Parse;
    [NonSerialized]
    public TextAndGraphicManage textAndGraphics_AnswerShow;

    [NonSerialized]
    public GameObject txtAnalysis;
    [NonSerialized]
    public GameObject txtParse;

    /// <summary> 我的答案 / 正确答案 / 用时 </summary>
    [NonSerialized]
    public Text MyAnswerShow;
    [NonSerialized]
    public Text CorrectAnswerShow;
    [NonSerialized]
    public Text TimeOfUse;
    #endregion

    #region 题目数据
    /// <summary> 题目ID </summary>
    public int ID;

    /// <summary> 玩家的答案 </summary>
    public string playerAnswers = "";

    /// <summary> 批改结果: -1 未批改, 其余为已批改 (由调用方写入) </summary>
    public int rightAndWrong = -1;

    public TopicVO topicVO;

    /// <summary> 做题用时（秒） </summary>
    public int doTopicTime;

    /// <summary> 做题设置: -1 或 3 时, 用时满 120 秒会语音提示 </summary>
    public int topicSetting;

    /// <summary> 计时协程 </summary>
    public Coroutine startTimeCoroutine;
    #endregion

    #region 回调
    /// <summary> 本地批改的结果: 1 正确, 0 错误 </summary>
    public Action<int> CheckTheAnswersBackAction;

    /// <summary> 提交不成功时给玩家的提示 </summary>
    public Action<string> CompleteCurrentTopicErrorAction;

    /// <summary> 交给服务器批改: 题目ID, 玩家的答案 </summary>
    public Action<int, string> CompleteCurrentTopicAction;

    /// <summary> 每秒一次, 当前用时（秒） </summary>
    public Action<int> TimerAction;
    #endregion

    /// <summary> 是否显示分析 </summary>
    public virtual void OpenAnalysis(bool isOpen, int type = 0)
    {
    }

    /// <summary> 是否显示详解 </summary>
    public virtual void OpenExplain(bool isOpen)
    {
    }

    /// <summary> 是否显示答案、用时等其他内容 </summary>
    public virtual void OpenOther(bool isOpen, int type = 0)
    {
    }

    /// <summary> 提交答案 </summary>
    public virtual void OnSubmitAnswers()
    {
    }

    /// <summary> 显示对错 </summary>
    public virtual void SetRightAndWrong()
    {
    }

    /// <summary> 加载正确答案 </summary>
    public virtual void LoadRightKey()
    {
    }

    /// <summary> 开始计时 </summary>
    public virtual void startTiming()
    {
    }

    /// <summary> 倒计时结束 </summary>
    public virtual void OnEndCountdown()
    {
    }
}
