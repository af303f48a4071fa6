using MessagePack;
using Math2d;

namespace Messages;

/// <summary>
/// Represents a player that was just killed, used for wreck animations.
/// </summary>
[MessagePackObject]
public class KilledPlayer
{
    /// <summary>
    /// Player nickname.
    /// </summary>
    [Key(0)] public string? Nickname;
    
    /// <summary>
    /// Player position.
    /// </summary>
    [Key(1)] public Position Position;
}
