using MessagePack;
using Math2d;

namespace Messages;

/// <summary>
/// A Player's move.
/// </summary>
[MessagePackObject]
public class PlayerMove
{
    /// <summary>
    /// The movement direction of the player.
    /// </summary>
    [Key(0)] public int Movement { get; set; }

    /// <summary>
    /// The player's position.
    /// </summary>
    [Key(1)] public Position Position { get; set; }

    /// <summary>
    /// Direction angle of the player's base.
    /// </summary>
    [Key(2)] public double BaseDirection { get; set; }

    /// <summary>
    /// Direction angle of the player's turret tower.
    /// </summary>
    [Key(3)] public double TowerDirection { get; set; }

    /// <summary>
    /// The player's bullets.
    /// </summary>
    [Key(4)] public PlayerBullet[]? Bullets { get; set; }

    /// <summary>
    /// The name of this message.
    /// </summary>
    public static readonly string Name = "M";
}
