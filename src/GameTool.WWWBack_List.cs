/*
 * Closes the shared response envelopes over concrete payload types, giving each server reply a
 * named type that GameTool.OnFromJson can be called with. Types built on WWWBack_List carry an
 * array in data, and types built on HTTPBack_Info carry a single object. Apart from
 * IsNetworkReachability, which reads Unity's current reachability, every member here is a class
 * with no body of its own. For each base type used here, GameTool_Binding registers an OnFromJson
 * redirect for that exact closed type.
 */
using UnityEngine;
using Gif2Textures;
using CqCore3._5;
using HTBase;
using LitJson;
using MyHTML;
using MyHttpHelper;
using DG.Tweening;
using UnityEngine.SceneManagement;
using System.Collections.Concurrent;
using Newtonsoft.Json;

/// <summary>
/// 返回字段为数组的情况（后续可再继续拓展)
/// </summary>
public partial class GameTool
{
    /// <summary>
    /// The subclass adds no members, so JSON maps onto the inherited code, message and data fields,
    /// where data is a List of SubjectTaskVO.
    /// </summary>
    public class WWWBack_Task : WWWBack_List<SubjectTaskVO>
    {
    }

    public class WWWBack_CompletedSet : WWWBack_List<HistoryTaskVO>
    {
    }

    public class WWWBack_TeacherList : WWWBack_List<TeacherVO> {}

    public class WWWBack_ClassList : WWWBack_List<ClassVO> { }


    /// <summary>
    /// Built on the non-generic WWWBackFourInfo, whose data field is a single AnalysisFourInfo_VO
    /// rather than a list.
    /// </summary>
    public class WWWBack_Four_Info : WWWBackFourInfo { }


    /// <summary>
    /// Built on HTTPBack_Info, so data holds one TopicListVO object even though the name says list;
    /// any list lives inside that object.
    /// </summary>
    public class WWWBack_TopicList : HTTPBack_Info<TopicListVO> { }


    public class WWWBack_ErrorFlagInfo : HTTPBack_Info<ErrorFlagVO> { }

    public class WWWBack_ErrorBookChapterList : WWWBack_List<ErrorBookChapter_VO> { }

    /// <summary>
    /// data is a single WaitAnalysis_VO_List object, not a List, because the base is HTTPBack_Info.
    /// </summary>
    public class WWWBack_AnalyzeManifest : HTTPBack_Info<WaitAnalysis_VO_List> { }
    public class WWWBack_AnalyzeDiagramList : WWWBack_List<AnalyticDiagram_VO> { }
    public class WWWBack_ErrorBookHomePage : WWWBack_List<ErrorBookHomePage_VO> { }
    public class WWWBack_TopicVideoList : WWWBack_List<TopicVideoVO> { }
    #region 小树状态
    /// <summary>
    /// 小树位置（备用）
    /// </summary>
    public class WWWBack_TreeStatusList : WWWBack_List<GraInfo> { }
    #endregion

    #region 登录
    public class WWBack_Login : HTTPBack_Info<UserInfo> { }
    #endregion

    #region VIP相关
    public class WWWBack_VIP_Info : HTTPBack_Info<Purchase_VIP> { }

    public class WWWBack_PurchaseList : WWWBack_List<Purchase_2_VO> { }
    #endregion

    #region 个人中心——签到相关
    public class WWWBack_SingInInfo : HTTPBack_Info<SingInVO>
    {
    }
    public class WWWBack_SingInRewardVO : HTTPBack_Info<SingInReward>
    { }
    #endregion

    #region 个人中心——测评报告
    public class WWWBack_AssessReport : HTTPBack_Info<EvaluationReportVO> { }

    #region 学科学段
    public class WWWBack_SubjectArray : WWWBack_List<SubjectVO>
    { }

    public class WWWBack_SubjectArray2 : WWWBack_List<SubjectLevel>
    { }
    #endregion

    #region 章节
    public class WWWBack_ChapterArray : WWWBack_List<ChapterVO>
    { }
    #endregion

    #region 启智数学--思维能力
    public class WWWBack_AssessArray : WWWBack_List<EvaluationVO>
    { }
    #endregion
    #endregion

    #region 做题相关
    /// <summary>
    /// 在线做题提交答案
    /// </summary>
    public class Topic_DoTheTopic : HTTPBack_Info<DoTheTopic_VO> { }
    #endregion

    #region 分享页面下载信息
    /// <summary>
    /// 学前调研
    /// </summary>
    public class WWWBack_Preschool : HTTPBack_Info<PreschoolSurvey_VO> { }
    #endregion

    #region 单元能力分布
    public class WWWBack_UnitCapability : WWWBack_List<PointAnalysis_VO> { }
    #endregion

    #region 弹幕
    public class WWWBack_BarrageList : WWWBack_List<BarrageVO>
    {
    }
    #endregion

    #region PK Socket
    /// <summary>
    /// SocketBackObject is a different base from the HTTP envelopes, and its binding registers
    /// OnFromJson for SocketBackObject&lt;PKTopicVO&gt; directly.
    /// </summary>
    public class SocketBack_PKTopic : SocketBackObject<PKTopicVO>
    {
    }

    public class SocketBack_NewPKPushUserData : SocketBackObject<PK_NewPushUserData>
    {
    }
    #endregion
    #region 判断当前网络状态
    /// <summary>
    /// 判断当前网络状态
    /// </summary>
    public static NetworkReachability IsNetworkReachability()
    {
        // Returns Unity's reachability value as it stands now, with no caching, so each call
        // reflects the current connection type.
        return Application.internetReachability;
    }
    #endregion


    #region 试卷内容
    /// <summary>
    /// 试卷内容
    /// </summary>
    public class WWWBack_TestPaperContent : HTTPBack_Info<TestPaperContentVO>
    {
    }       
    /// <summary>
    /// 试卷做题返回数据
    /// </summary>
    public class WWWBack_TestPaperRequestBack : HTTPBack_Info<TestPaperRequestBack>
    {
    }    

    /// <summary>
    /// 提交试卷后的试卷评析
    /// </summary>
    public class WWWBack_TestPaperAnalysReport : HTTPBack_Info<TestPaperAnalysisReport>
    {
    }    

    /// <summary>
    /// 首页小树和新卷子文字信息
    /// </summary>
    public class WWWBack_TestPaperHomePageInfo : HTTPBack_Info<TestPaperHomePageInfo>
    {
    }   

    /// <summary>
    /// 新卷子数量和详细列表信息
    /// </summary>
    public class WWWBack_MoreTestPaperListInfo : HTTPBack_Info<MoreTestPaperListInfo>
    {
    }   

    /// <summary> 
    /// 当前卷子题目完整信息
    /// </summary>
    public class WWWBack_Choice_List_info : HTTPBack_Info<TestPaperChoiceListData>
    {

    }
    #endregion

}
