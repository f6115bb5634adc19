/*
 * While the left mouse button is held, each frame maps the pointer into world space through the UI
 * camera and measures it against the segment from Points[0] to Points[1]. It uses the distance
 * Vector2Util.DistanceBySegment returns and the projection point it writes out. Within k of the
 * segment, the progress along it is logged. MiaoMoPath is a serializable record of a name and a
 * list of points.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using UnityCore;

[System.Serializable]//序列化自定义类
public class MiaoMoPath
{
    public string CheckpointNmae;
    public List<Vector3> aList;
    public MiaoMoPath()
    {
        // Created here so a new record never holds a null point list.
        aList = new List<Vector3>();
    }
}
public class DepictGamePath : MonoBehaviour
{
    private Camera _UICamera;
    public List<Image> Images = new List<Image>();
    public List<Transform> Points = new List<Transform>();
    [TextBox("移动精度", false)]
    public float k = 0.2f;

    private void Awake()
    {
        _UICamera = GameObject.Find("UICamera").GetComponent<Camera>();
    }
    
    /// <summary>
    /// 鼠标移动时触发
    /// </summary>
    public void OnMouseMoveX()
    {
        Vector2 mousePos = _UICamera.ScreenToWorldPoint(Input.mousePosition);
        Vector2 startPos = Points[0].position;
        Vector2 endPos = Points[1].position;
        Vector2 vecCProjection;
        float dis = Vector2Util.DistanceBySegment(mousePos, startPos, endPos, out vecCProjection);
        Debug.LogError("距离垂足点=========="+ dis);
        if (dis > k)
        {
            return;
        }
        // Progress is the start-to-projection distance over the segment length; start (0,0), end
        // (4,0) and projection (1,0) give 0.25.
        float distance = Vector2.Distance(startPos, vecCProjection)/ Vector2.Distance(startPos, endPos);
        Debug.LogError("进度=========="+distance);
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButton(0))
        {
            OnMouseMoveX();
        }
    }
}
