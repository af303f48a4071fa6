using MessagePack;

namespace Messages;

/// <summary>
/// Represents the game highscores.
/// </summary>
[MessagePackObject]
public class Highscores
{
    /// <summary>
    /// The top 10 scores of the game.
    /// </summary>
    [Key(0)] public Highscore[]? TopScores;
}
