using MessagePack;

namespace Messages;

/// <summary>
/// Sends the player uuid and nickname, as well as launching the game.
/// </summary>
[MessagePackObject]
public class RegisterPlayerResponse
{
    /// <summary>
    /// Unique player identification.
    /// </summary>
    [Key(0)] public string? Uuid;

    /// <summary>
    /// Nickname of the player.
    /// </summary>
    [Key(1)] public string? Nickname;

    /// <summary>
    /// Information about the highscores of the game.
    /// </summary>
    [Key(2)] public Highscores? Highscores;

    /// <summary>
    /// The name of this message.
    /// </summary>
    public static readonly string Name = "RP";
}
