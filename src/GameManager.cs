/// <summary>
/// Sound states whose int values index SoundManager's sounds array.
/// </summary>
public class GameManager
{
    public enum SoundState { UPGRADESOUND }
}
