using MessagePack;

namespace Messages;

/// <summary>
/// Represents a player death and updates the highscores.
/// </summary>
[MessagePackObject]
public class PlayerDeath
{
    /// <summary>
    /// The id of the player that killed the client player.
    /// </summary>
    [Key(0)] public int KillerId;
    
    /// <summary>
    /// The nickname of the player that killed the user.
    /// </summary>
    [Key(1)] public string? KillerNickname;
    
    /// <summary>
    /// The client player score.
    /// </summary>
    [Key(2)] public int Score;
    
    /// <summary>
    /// Updated highscores.
    /// </summary>
    [Key(3)] public Highscores? Highscores;
    /// <summary>
    /// The name of this message.
    /// </summary>
    public static readonly string Name = "PD";
}
