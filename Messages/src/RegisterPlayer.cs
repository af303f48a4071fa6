using MessagePack;

namespace Messages;

/// <summary>
/// Registers a new player.
/// </summary>
[MessagePackObject]
public class RegisterPlayer
{
    /// <summary>
    /// Unique player identification.
    /// </summary>
    [Key(0)] public string? Uuid { get; set; }

    /// <summary>
    /// Nickname of the player.
    /// </summary>
    [Key(1)] public string? Nickname { get; set; }

    /// <summary>
    /// The name of this message.
    /// </summary>
    public static readonly string Name = "RP";
}
