// Stand-in for UniGif's UniGifImage (with the project's overload that reports back an id): loads the
// GIF with WWW and keeps its bytes; of the picture only the size in the GIF header is read.
using System;
using System.Collections;
using UnityEngine;

public class UniGifImage : MonoBehaviour
{
    /// <summary>The bytes of the GIF loaded last.</summary>
    public byte[] gifBytes;

    public void SetGifFromUrl(string url, bool autoPlay = true)
    {
        StartCoroutine(SetGifFromUrlCoroutine(url, autoPlay, 0, null));
    }

    /// <summary>Once loaded, the action gets the id, the width and the height.</summary>
    public void SetGifFromUrl(string url, bool autoPlay, int id, Action<int, int, int> action)
    {
        StartCoroutine(SetGifFromUrlCoroutine(url, autoPlay, id, action));
    }

    IEnumerator SetGifFromUrlCoroutine(string url, bool autoPlay, int id, Action<int, int, int> action)
    {
        WWW www = new WWW(url);
        yield return www;
        if (www.error != null)
        {
            Debug.LogError("File load error.\n" + www.error);
            yield break;
        }
        gifBytes = www.bytes;
        int width = gifBytes.Length >= 10 ? gifBytes[6] | gifBytes[7] << 8 : 0;
        int height = gifBytes.Length >= 10 ? gifBytes[8] | gifBytes[9] << 8 : 0;
        action?.Invoke(id, width, height);
    }
}
