using MessagePack;

namespace Messages;

/// <summary>
/// Represents a highscore entry.
/// </summary>
[MessagePackObject]
public struct Highscore : IComparable<Highscore>
{
    /// <summary>
    /// The nickname of the player.
    /// </summary>
    [Key(0)] public string? Nickname;
    
    /// <summary>
    /// The score of the player.
    /// </summary>
    [Key(1)] public int Score;

    /// <summary>
    /// Compare this <see cref="Highscore"/> object to another.
    /// </summary>
    /// <param name="other">The object to compare this one with.</param>
    public int CompareTo(Highscore other)
    {
        // Sorts by descending score: for scores 5 and 3, comparing 5 to 3 gives -2, so 5 comes
        // first.
        return other.Score - Score;
    }
}
