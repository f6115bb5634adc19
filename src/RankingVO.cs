using System;
using UnityEngine;

/// <summary>
/// 排行榜排名信息
/// </summary>
[Serializable]
public class RankingVO
{
	/// <summary>
	/// 头像贴图
	/// </summary>
	public Texture2D headTexture;
	/// <summary>
	/// 玩家名称
	/// </summary>
	public string userName;
	/// <summary>
	/// 玩家等级
	/// </summary>
	public string lag;
	/// <summary>
	/// 玩家金币数量
	/// </summary>
	public string coinNum;

	/// <summary>
	/// Only numeric field; level and coin count are kept as strings.
	/// </summary>
	public int userId;

}
