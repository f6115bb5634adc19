/// <summary>
/// Ids of the tweens that are cleared by kind.
/// </summary>
public static class Tween_ID
{
    public const string Scale = "Tween_Scale";
}
