namespace Messages;

/// <summary>
/// The directions the player can have.
/// </summary>
public enum PlayerDirection
{
    /// <summary>
    /// Stopped.
    /// </summary>
    Stopped,
    /// <summary>
    /// Forwards.
    /// </summary>
    Forward,
    /// <summary>
    /// Backwards.
    /// </summary>
    Backward = -1
}
