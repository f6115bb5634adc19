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

public partial class GameTool
{

    #region 任务
    /// <summary>
    /// 通用任务上报
    /// </summary>
    public class Task_GetReport : HTTPBack_Info<ClassTaskReportVO> { }
    #endregion
}
