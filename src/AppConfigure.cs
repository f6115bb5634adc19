/*
 * Serializable holder of one integer coin award and five string settings.
 */
using System;


	[Serializable]
	public class AppConfigure
	{
		public string share ;
		public int base_award_coin ;
		public string applet_url ;
		public string math_url ;
		public string img_url ;
		public string new_img_url;
	}
