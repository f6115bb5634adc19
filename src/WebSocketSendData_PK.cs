/*
 * Same outgoing shape as WebSocketSendData, but without a token field.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class WebSocketSendData_PK
{
    public string active;
    public Dictionary<string, string> data;
}
