using System;


	/// <summary>
	/// 段位VO类
	/// </summary>
	[Serializable]
	public class DuanVO
	{
		/// <summary>
		/// 起始金币数量
		/// </summary>
		public int coinStartNum;
		/// <summary>
		/// 最高金币数量
		/// </summary>
		public int coinEndNum;
		/// <summary>
		/// 玩家等级
		/// </summary>
		public string lag;
		/// <summary>
		/// 描述
		/// </summary>
		public string description;
		/// <summary>
		/// id
		/// </summary>
		public int id;
	}
