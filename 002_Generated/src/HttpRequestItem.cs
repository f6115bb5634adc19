using System;
using System.Collections;
using LitJson;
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
    /// The reply is judged as NetManager.DoraPostRequest judges it: with isJudgeCode a
    /// code of 0 or above goes to the callback, a negative code is handled here. delayTime waits
    /// before the request is sent.
    /// </summary>
    public IEnumerator Request_POST(WWWForm form, Action<string> callback, bool isShowLoading = true, bool isJudgeCode = true, float delayTime = 0f)
    {
        if (delayTime > 0)
        {
            yield return new WaitForSeconds(delayTime);
        }
        if (isShowLoading)
        {
            Singleton_My<UIManager>.Instance.PopUpWnd("UIPrefabs/Start/LoadwaitingPanel.prefab", true, true);
            Singleton_My<UIManager>.Instance.SendMessageToWnd("UIPrefabs/Start/LoadwaitingPanel.prefab", UIMsgID.One);
        }
        using (UnityWebRequest www = UnityWebRequest.Post(GetUrl(), form))
        {
            www.timeout = 6;
            yield return www.SendWebRequest();
            if (isShowLoading)
            {
                Singleton_My<UIManager>.Instance.HideWnd("UIPrefabs/Start/LoadwaitingPanel.prefab");
            }
            if (www.isNetworkError)
            {
                Debug.LogError("异常：" + www.error);
                if (www.error == "Request timeout")
                {
                    GameStart.OpenCommonConfirm("请求失败", "请求超时，请重试..");
                }
                else
                {
                    GameStart.OpenCommonConfirm("请求失败", "刷新异常，是否返回登录", delegate ()
                    {
                        GameStart.Instance.OnCancellationLogin();
                    });
                }
            }
            else if (www.responseCode != 200)
            {
                Debug.Log("code :" + www.responseCode + "    " + www.downloadHandler.text);
                GameStart.OpenCommonConfirm("请求失败", "请求失败,请重新尝试");
            }
            else if (!isJudgeCode)
            {
                callback(www.downloadHandler.text);
            }
            else
            {
                OnJudgeCode(www.downloadHandler.text, callback);
            }
        }
    }

    private void OnJudgeCode(string backInfo, Action<string> callback)
    {
        JsonData jsonData = JsonMapper.ToObject(backInfo);
        int code = int.Parse(jsonData["code"].ToString());
        if (code >= 0)
        {
            callback(backInfo);
            return;
        }
        switch (code)
        {
            case -1:
                GameStart.OpenCommonConfirm("请求失败", jsonData["message"].ToString());
                break;
            case -100:
            case -102:
                GameStart.Instance.OnCancellationLogin();
                GameStart.OpenCommonConfirm("请求失败", "当前登录过期，请重新登录");
                break;
            case -101:
                // The token is refreshed; the request is not sent again.
                NetManager.GetInstance().RefreshToken();
                break;
            default:
                GameStart.OpenCommonConfirm("请求失败", "错误码：" + code);
                break;
        }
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
