/*
 * Serializable socket reply envelopes: each carries active, a status code and a message, with data
 * as a single T or a List<T>.
 */
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class SocketBackObject<T>
{
    public string active;
    public int code;//状态   
    public string message;
    public T data;//数据
}

[System.Serializable]
public class SocketBackObject_List<T>
{
    public string active;
    public int code;//状态   
    public string message;
    public List<T> data;//数据
}
