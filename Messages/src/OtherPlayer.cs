using MessagePack;
using Math2d;

namespace Messages;

/// <summary>
/// Represents other players, contains just the information necessary.
/// </summary>
[MessagePackObject]
public class OtherPlayer
{
    /// <summary>
    /// The player's id.
    /// </summary>
    [Key(0)] public int Id;

    /// <summary>
    /// The player's score.
    /// </summary>
    [Key(1)] public int Score;

    /// <summary>
    /// The player's movement direction.
    /// </summary>
    [Key(2)] public int Movement;

    /// <summary>
    /// The player's position.
    /// </summary>
    [Key(3)] public Position Position;

    /// <summary>
    /// Direction angle of the player's base.
    /// </summary>
    [Key(4)] public double BaseDirection;

    /// <summary>
    /// Direction angle of the player's turret tower.
    /// </summary>
    [Key(5)] public double TowerDirection;

    /// <summary>
    /// The player's bullets.
    /// </summary>
    [Key(6)] public Position[]? Bullets;
}
