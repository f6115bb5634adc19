using IOSNative;

/// <summary>
/// 与 iOS 交互: calls into the native code of the iOS app.
/// </summary>
public class InteractiveIOS
{
    /// <summary> 打开人脸识别 </summary>
    public static void CalliOSOpenFaceFunction()
    {
        FaceCapture.Open();
    }

    /// <summary> 关闭人脸识别 </summary>
    public static void CalliOSCloseFaceFunction()
    {
        FaceCapture.Close();
    }
}
