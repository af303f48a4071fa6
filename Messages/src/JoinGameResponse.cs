using MessagePack;
using Math2d;

namespace Messages;

/// <summary>
/// Sends the player id and starting state after joining the game.
/// </summary>
[MessagePackObject]
public class JoinGameResponse
{
    /// <summary>
    /// Player id, given by the server.
    /// </summary>
    [Key(0)] public int Id;
    
    /// <summary>
    /// The player's position.
    /// </summary>
    [Key(1)] public Position Position;
    
    /// <summary>
    /// The direction of the player's base.
    /// </summary>
    [Key(2)] public double BaseDirection;
    
    /// <summary>
    /// The direction of the player's tower.
    /// </summary>
    [Key(3)] public double TowerDirection;

    /// <summary>
    /// The name of this message.
    /// </summary>
    public static readonly string Name = "JG";
}
