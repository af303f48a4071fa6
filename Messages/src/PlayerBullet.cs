using MessagePack;
using Math2d;

namespace Messages;

/// <summary>
/// A player's bullet, passed to other players.
/// </summary>
[MessagePackObject]
public struct PlayerBullet
{
    /// <summary>
    /// The id of the player the bullet belongs to.
    /// </summary>
    [Key(0)] public int Id { get; set; }

    /// <summary>
    /// The x-coordinate of the bullet.
    /// </summary>
    [Key(1)] public double X { get; set; }

    /// <summary>
    /// The y-coordinate of the bullet.
    /// </summary>
    [Key(2)] public double Y { get; set; }

    /// <summary>
    /// The bullet's position.
    /// </summary>
    [IgnoreMember] public Position Position
    {
        // Built fresh from the serialized X and Y on every read, so changing the returned position
        // leaves the bullet unchanged; assign Position to move it.
        get => new() { X = X, Y = Y };
        set
        {
            X = value.X;
            Y = value.Y;
        }
    }
}
