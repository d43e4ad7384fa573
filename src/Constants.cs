/// <summary>
/// Holds the selected level globally; the example sets it from args[0].
/// </summary>
public class Constants
{
    public static int selectedLevel;
}
