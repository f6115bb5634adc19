/// <summary>
/// The sounds the panels play.
/// </summary>
public enum SoundType
{
    BgSound,
    StarAdditionSound,
    VictorySound,
    WrongSound,
    OperationSound,
}
