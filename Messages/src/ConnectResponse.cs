using MessagePack;

namespace Messages;

/// <summary>
/// The response to a connect command, returns the highscores.
/// </summary>
[MessagePackObject]
public class ConnectResponse
{
    /// <summary>
    /// Information about the highscores of the game
    /// </summary>
    [Key(0)] public Highscores? Highscores;

    /// <summary>
    /// Gets the amount of players online already.
    /// </summary>
    [Key(1)] public int PlayerCount;

    /// <summary>
    /// The name of this message.
    /// </summary>
    public static readonly string Name = "CR";
}
