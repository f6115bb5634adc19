using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Networking;

/// <summary>
/// One request to the server, run by its caller as a coroutine. A relative path goes to
/// UrlConsts.newUrlPrefix with the stored token as ?token=, as NetManager's requests do; an absolute
/// url is used as given.
/// </summary>
public class HttpRequestItem
{
    private string m_Url;

    public HttpRequestItem(string url)
    {
        m_Url = url;
    }

    private string GetUrl()
    {
        if (m_Url.StartsWith("http"))
        {
            return m_Url;
        }
        return UrlConsts.newUrlPrefix + m_Url + "?token=" + PlayerPrefs.GetString("token");
    }

    /// <summary>
    /// Sent and judged by NetManager.DoraPostRequest: with isJudgeCode only a code of 0 or above
    /// reaches the callback. delayTime waits before the request is sent.
    /// </summary>
    public IEnumerator Request_POST(WWWForm form, Action<string> callback, bool isShowLoading = true, bool isJudgeCode = true, float delayTime = 0f)
    {
        if (delayTime > 0)
        {
            yield return new WaitForSeconds(delayTime);
        }
        NetManager.GetInstance().DoraPostRequest(m_Url, form, callback, isShowLoading, isJudgeCode);
    }

    /// <summary>
    /// A failed request is sent again up to retryTime times; when none succeeds, the
    /// callback gets an empty string.
    /// </summary>
    public IEnumerator Request_GET(Action<string> callback, int retryTime)
    {
        for (int i = 0; i <= retryTime; i++)
        {
            using (UnityWebRequest www = UnityWebRequest.Get(GetUrl()))
            {
                www.timeout = 6;
                yield return www.SendWebRequest();
                if (!www.isNetworkError && www.responseCode == 200)
                {
                    callback(www.downloadHandler.text);
                    yield break;
                }
                Debug.LogError("请求失败：" + m_Url + " " + www.error);
            }
        }
        callback("");
    }
}
