/// <summary>
/// The data of a four-part analysis reply (WWWBackFourInfo); nothing here reads its fields.
/// </summary>
[System.Serializable]
public class AnalysisFourInfo_VO
{
}
