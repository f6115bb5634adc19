/*
 * Outer class only nests WebSocketRequestData, whose data payload is kept as a raw string.
 */
using System;

using UnityEngine;


public class WebSocket_VO {

	[Serializable]
	public class WebSocketRequestData{
		public string active;
		public int code;
		public string message;
		public string data;
	}


}
