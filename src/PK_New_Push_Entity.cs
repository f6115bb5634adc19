using System;
using UnityEngine;

//=========================================================================================

//推送对象
[Serializable]
public class PK_NewPushUserData
{
    /// <summary>
    /// 激活时间 2016-10-10 10:10:10
    /// </summary>
    public string create_time;

    /// <summary>
    /// 星星数
    /// </summary>
    public string star;

    /// <summary>
    /// 等级
    /// </summary>
    public string level;

    /// <summary>
    /// 联系手机
    /// </summary>
    public string phone;

    /// <summary>
    /// 年级
    /// </summary>
    public string grade_id;

    /// <summary>
    /// 学校名
    /// </summary>
    public string school_name;

    /// <summary>
    /// 学币数
    /// </summary>
    public string study_coin;

    /// <summary>
    /// 头衔
    /// </summary>
    public string rank_title;

    /// <summary>
    /// Vip 到期时间
    /// </summary>
    public string vip_expire_time;

    /// <summary>
    /// Serializers fill fields by name, so these must match the reply's keys. star, level and score
    /// are strings here, so parse them before any arithmetic.
    /// </summary>
    public string fd;

    /// <summary>
    /// 分数
    /// </summary>
    public string score;


    /// <summary>
    /// 用戶id
    /// </summary>
    public int id;

    /// <summary>
    /// 昵称
    /// </summary>
    public string nick_name;

    /// <summary>
    /// 性别
    /// </summary>
    public string sex;

    /// <summary>
    /// 头像地址
    /// </summary>
    public string icon_url;

    /// <summary>
    /// 角色 1 未知 2 玩家 3教师
    /// </summary>
    public int role;

    /// <summary>
    /// 注册金币
    /// </summary>
    public int integral;

    public int accuracy;
}

//退出房间对象
[Serializable]
public class PK_NewExitUserInfo
{
    /// <summary>
    /// 用戶id
    /// </summary>
    public int user_id;
}

/// <summary>
/// Result of one answer. A renamed field would stay unfilled after parsing, because mapping goes by
/// key name.
/// </summary>
[Serializable]
public class PK_MyAnswer
{
    /// <summary>
    /// 回答内容
    /// </summary>
    public string answer;

    /// <summary>
    /// 回答情况
    /// 
    /// 1=答对
    /// 2=答错
    /// 3=超时
    /// </summary>
    public int taking;

    /// <summary>
    /// 分数
    /// </summary>
    public int score;

}
