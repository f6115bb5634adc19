/*
 * Outgoing message shape: an active name, a token, and string key-value data.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class WebSocketSendData
{
    public string active;
    public string token;
    public Dictionary<string, string> data;
}
