/*
 * Holds HTTPS and WebSocket endpoints, plus one local folder path, as static readonly strings that
 * are set when the type initializes rather than inlined like const.
 */
using UnityEngine;

public class UrlConsts
{
	public static readonly string ShowVip = "https://cdn.example/twf_vip.json";

	public static readonly string HotFixXmlUrl = "https://cdn.example/Android/ServerInfo.xml";

	public static readonly string HotFixBundleUrl = "https://cdn.example/Android/AssetBundle/";

	public static readonly string iphoneToExamine = "https://download.example/iospay";

	public static readonly string newUrlPrefix = "https://api.example/api";

	public static readonly string address = "wss://pk.example";

	public static readonly string WebSocketUrl = "wss://ws.example/aidea";

	public static readonly string versionUpdateUrl = "https://download.example/version";

	/// <summary>
	/// Climbs one level above Application.dataPath, then enters Version/Ios, so the result follows
	/// the platform's data path.
	/// </summary>
	public static readonly string IOS_Md5Path = Application.dataPath + "/../Version/Ios";
}
