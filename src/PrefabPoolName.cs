/// <summary>
/// The object pools by name.
/// </summary>
public enum PrefabPoolName
{
    Default,
}
