/*
 * Serializable response for a PK question set. code and msg wrap a data block that holds a list of
 * question entries plus shared mathUrl and imgUrl strings.
 */
using System;
using System.Collections.Generic;


	[Serializable]
	public class RealPkSubjectProxy
	{
		public int code;
		public RealPkSubjectData data;
		/// <summary>
		/// Named msg here, not message as in the other PK envelopes, so the incoming key must
		/// match.
		/// </summary>
		public string msg;
	}

	[Serializable]
	public class RealPkSubjectData
	{
		public List<RealPkSubjectVO> list;
		public string mathUrl;
		public string imgUrl;
	}

	[Serializable]
	public class RealPkSubjectVO
	{
	    public string id;
	    public string title;
	    public string option_a;
	    public string option_b;
	    public string option_c;
	    public string option_d;
	    public string mathUrl;
	    public string imgUrl;
	}
