using MessagePack;

namespace Messages;

/// <summary>
/// Represents an update about other player's and projectiles.
/// </summary>
[MessagePackObject]
public class GameUpdate
{
    /// <summary>
    /// Other player's positions and states.
    /// </summary>
    [Key(0)] public OtherPlayer[] Players;

    /// <summary>
    /// Player's that died right now.
    /// </summary>
    [Key(1)] public KilledPlayer[] KilledPlayers;

    /// <summary>
    /// The name of this message.
    /// </summary>
    public static readonly string Name = "G";
}
