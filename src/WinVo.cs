/*
 * Serializable win and loss counts plus a success ratio held as a string.
 */
using System;
using UnityEngine;


	[Serializable]
	public class WinVo
	{
		public int successTimes;
		public int failedTimes;
		public string successRadio;
	}
