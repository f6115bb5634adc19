/*
 * Defines the JSON envelope classes shared by the response types and a set of static helpers on
 * GameTool. The helpers turn a millisecond timestamp into a local DateTime, map JSON onto a type
 * through LitJson, return pooled children of a transform, recycle GridView items and play a button
 * scale-bounce tween. The interpreter binding redirects OnFromJson, GetTime, the four-string
 * ClearSubObject and PlayUIAnimation to these methods.
 */
using System.Collections.Generic;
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
using System;
using Newtonsoft.Json;
using System.Linq;

/// <summary>
/// Public fields, not properties, are what JsonMapper fills; code and message sit beside a data
/// array.
/// </summary>
public class WWWBack_List<T>  
{
    public int code;
    public string message;
    public List<T> data;
}
public class WWWBackFourInfo
{
    public int code;
    public string message;
    public AnalysisFourInfo_VO data;
}



public class HTTPBack_Info<T>
{
    public int code;
    public string message;
    public T data;
}
public partial class GameTool
{
    #region 时间转换
    public static DateTime GetTime(string timeStamp)
    {
        DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        // Appending four zeros multiplies the millisecond value by 10000, turning it into
        // 100-nanosecond ticks; "1000" becomes 10000000 ticks, one second after the local epoch. A
        // non-numeric string makes long.Parse throw.
        long lTime = long.Parse(timeStamp + "0000");
        TimeSpan toNow = new TimeSpan(lTime);

        return dtStart.Add(toNow);
    }
    #endregion

    #region 转换JSON所调用方法
    public class TopicInMyselfList
    {
        public string ret;
        public string msg;
        public TopicInMyself_VO data;
    }
    public static T OnFromJson<T>(string jsonStr)
    {
        // JsonMapper builds an object of the requested runtime type, and the cast only restores
        // the static type T.
        T result = (T)JsonMapper.ToObject(jsonStr, typeof(T));
        return result;
    }
    #endregion

    #region Clear SubObject
    /// <summary>
    /// 清理某个容器下的所有字物体
    /// </summary>
    /// <param name="tran">物体容器</param>
    public static void ClearSubObject(Transform tran, string name, string resource, PrefabPoolName poolName)
    {
        int childCount = tran.childCount;
        GameObject objChild;
        PrefabPool pool = PrefabPoolManager.GetPool(poolName);
        // childCount is read again after each Cull, and the loop keeps culling the current first
        // child until the transform reports no children.
        while (childCount > 0)
        {
            childCount = tran.childCount;

            objChild = tran.GetChild(0).gameObject;
            pool.Cull(resource, objChild);

            childCount = tran.childCount;
        }
    }
    public static void ClearSubObject(Transform tran, string name, string annotation, string resource)
    {
        int childCount = tran.childCount;
        // The children are copied first so that culling, which can move objects out of tran, does
        // not shift the indices being walked.
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < childCount; i++)
        {
            list.Add(tran.GetChild(i));
        }

        foreach (Transform t in list)
        {
            PrefabPoolManager.Cull(resource, t.gameObject);
        }
    }
    #endregion

    #region 清理GridView列表
    /// <summary>
    /// 清理GridView列表
    /// </summary>
    /// <param name="tran">需要清理的列表控制器依附物体的父物体</param>
    public static void ClearGridView(Transform tran)
    {
        if (tran == null)
        {
            return;
        }
        // A transform without a GridView is left untouched, and each listed item is sent back
        // through Recycle.
        GridView gridView = tran.GetComponent<GridView>();
        if (gridView != null)
        {
            foreach (GridView_Item item in gridView.ItemList)
            {
                item.Recycle();
            }
        }
    }
    #endregion

    #region 处理更新UI按钮点击动效回调--非DOTweenAnimation使用
    /// <summary>
    /// 处理点击动画回调方法-不同动画需分别创建方法
    /// </summary>
    public static void PlayUIAnimation(int animationType, DOTweenAnimation AnimationSet, Action callback)
    {
        if (AnimationSet == null)
        {
            return;
        }
        Transform tran_root = AnimationSet.transform;

        Sequence seq = DOTween.Sequence();
        // Existing scale tweens are cleared first so a quick second click does not fight a running
        // bounce.
        tran_root.Clear_Tween_Scale();

        seq.Join(tran_root.DOScale(1.1f, 0.1f).SetId(Tween_ID.Scale));
        // Scales up to 1.1 in 0.1 s, then to the animation's end value over half its duration;
        // with duration 0.4 the whole sequence takes 0.3 s before the callback runs.
        seq.Append(tran_root.DOScale(AnimationSet.endValueV3, AnimationSet.duration / 2));
        seq.OnComplete(() =>
        {
            if (callback != null)
            {
                callback();
            }
        });
    }
    #endregion
}
