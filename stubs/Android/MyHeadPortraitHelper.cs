// Stand-in for the app's Android helper (head portrait picking and runtime permissions): a permission
// request is recorded and granted at once; a portrait request is recorded, and as the device has no
// picture to pick, nothing comes back.
using System;
using System.Collections.Generic;

public class MyHeadPortraitHelper
{
    static readonly MyHeadPortraitHelper _instance = new MyHeadPortraitHelper();

    /// <summary>The permissions asked for, in order.</summary>
    public readonly List<string> Requested = new List<string>();

    public static MyHeadPortraitHelper GetInstance()
    {
        return _instance;
    }

    /// <summary>The portrait requests, in order.</summary>
    public readonly List<string> PortraitRequests = new List<string>();

    public void selectHeadPortrait(string type, Action<object> callback)
    {
        PortraitRequests.Add(type);
    }

    /// <summary>Calls back with the permission's name, as granted.</summary>
    public void requestPermission(string permissionName, Action<string> callback)
    {
        Requested.Add(permissionName);
        if (callback != null) callback(permissionName);
    }
}
