/*
 * Serializable user profile made of plain public fields and held by AccountVo. Besides profile and
 * location data, it carries two token strings, a room ID and VIP expiry values.
 */
using System;

	[Serializable]
	public class UserInfo
	{
		public int star;
		public int level;
		public int id ;
		public int duola_id ;
		public string nick_name ;
		public string phone ;
		public int grade_id ;
		public int order_place ;
		public string sex ;
		public int province ;
		public int city ;
		public int area ;
		public string address ;
		public string school_name ;
		public string icon_url ;
		public int study_coin ;
		public int create_time;
		public int rank_title ;
		/// <summary>
		/// VIP expiry is held twice, as an integer and as a date string in vip_expire_date; nothing
		/// here keeps the two in step.
		/// </summary>
		public int vip_expire_time ;
		public int is_buy ;
		public string vip_title ;
		public string vip_expire_date ;
		public int editionId ;
		/// <summary>
		/// This and java_token are separate strings, and each must be set independently.
		/// </summary>
		public string token;
		public string java_token;
		public string level_url ;
		public string dora_speech ;
		public int whereRoomID ;
		public int registered_days;
		public string now_time;

	}
