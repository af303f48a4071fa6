/*
 * Serializes one populated sample of each listed message type with MessagePack, decodes it and
 * requires the copy to match the original. Further checks fix the bullet's compact wire layout and
 * the sort order of high scores. Samples fill nested arrays and positions, so nested types also
 * cross the serializer.
 */
using Math2d;
using MessagePack;
using Messages;
using Xunit;

namespace Tests;

public class MessagesTests
{
    /// <summary>
    /// Each call builds a fresh array, so sorting in one test cannot reorder data that another test
    /// serializes.
    /// </summary>
    private static Highscores Scores() => new() { TopScores = [new() { Nickname = "ann", Score = 5 }, new() { Nickname = "bob", Score = 9 }] };

    public static TheoryData<object> AllMessages() => new()
    {
        new ConnectResponse { Highscores = Scores(), PlayerCount = 3 },
        new GameUpdate
        {
            Players = [new OtherPlayer { Id = 2, Score = 30, Movement = -1, Position = new(5, 6), BaseDirection = 1, TowerDirection = 2, Bullets = [new(5, 5)] }],
            KilledPlayers = [new KilledPlayer { Nickname = "wreck", Position = new(-1, -2) }],
        },
        new JoinGameResponse { Id = 4, Position = new(7, 8), BaseDirection = 0.5, TowerDirection = 1.5 },
        new MapResponse { Data = ["##", "#."], UseFullscreen = true },
        new PlayerDeath { KillerId = 2, KillerNickname = "bob", Score = 11, Highscores = Scores() },
        new PlayerMove { Movement = 1, Position = new(3, 4), BaseDirection = 0.25, TowerDirection = 3, Bullets = [new() { Id = 7, X = 1, Y = 2 }] },
        new RegisterPlayer { Uuid = "u-1", Nickname = "ann" },
        new RegisterPlayerResponse { Uuid = "u-1", Nickname = "ann", Highscores = Scores() },
        Scores(),
    };

    [Theory]
    [MemberData(nameof(AllMessages))]
    public void MessageComesBackFromTheWire(object message)
    {
        // The runtime type is passed because the parameter is typed object, and the generic
        // overloads would otherwise serialize against object.
        var bytes = MessagePackSerializer.Serialize(message.GetType(), message);
        // The comparison goes member by member, so any field lost on the wire comes back at its
        // default and fails the test.
        Assert.Equivalent(message, MessagePackSerializer.Deserialize(message.GetType(), bytes), strict: true);
    }

    [Fact]
    public void BulletGoesOnTheWireAsIdXY()
    {
        var bullet = new PlayerBullet { Id = 7, Position = new Position(1.5, 2) };
        // ConvertToJson renders the bytes as JSON. The array shows the bullet is written
        // positionally as id, x, y rather than as a map of names, with the position split into its
        // coordinates.
        Assert.Equal("[7,1.5,2]", MessagePackSerializer.ConvertToJson(MessagePackSerializer.Serialize(bullet)));
    }

    [Fact]
    public void HighscoresSortHighestFirst()
    {
        var scores = Scores().TopScores!;
        // The expected order, the score of 9 before the score of 5, pins the entries' comparison
        // to descending score.
        Array.Sort(scores);
        Assert.Equal(["bob", "ann"], scores.Select(s => s.Nickname));
    }
}
