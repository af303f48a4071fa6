/*
 * Builds sample messages, sends each through MessagePack serialization and back, and prints fields
 * read from the decoded copies. It then tests whether one bullet step crosses a tank's box. Fields
 * are read only after the round trip, so the printout shows what survives the wire.
 */
using Math2d;
using MessagePack;
using Messages;

// Writes a message with MessagePack and reads it back, as it would cross the network.
static T RoundTrip<T>(T message) => MessagePackSerializer.Deserialize<T>(MessagePackSerializer.Serialize(message));

var bullet = new PlayerBullet { Id = 7, Position = new Position(1, 2) };
// The enum is cast to int, so the message carries the direction as a plain number.
var move = RoundTrip(new PlayerMove
{
    Movement = (int)PlayerDirection.Forward,
    Position = new Position(3, 4),
    BaseDirection = Math.PI / 2,
    TowerDirection = Math.PI,
    Bullets = [bullet],
});
Console.WriteLine($"{PlayerMove.Name}: movement {move.Movement} at ({move.Position.X}, {move.Position.Y}), " +
    $"bullet of player {move.Bullets![0].Id} at ({move.Bullets[0].X}, {move.Bullets[0].Y})");

var update = RoundTrip(new GameUpdate
{
    Players = [new OtherPlayer { Id = 2, Score = 30, Position = new Position(5, 6), Bullets = [new Position(5, 5)] }],
    KilledPlayers = [new KilledPlayer { Nickname = "wreck", Position = new Position(-1, -1) }],
});
Console.WriteLine($"{GameUpdate.Name}: player {update.Players[0].Id} at ({update.Players[0].Position.X}, {update.Players[0].Position.Y}), " +
    $"{update.KilledPlayers[0].Nickname} killed at ({update.KilledPlayers[0].Position.X}, {update.KilledPlayers[0].Position.Y})");

var connect = RoundTrip(new ConnectResponse
{
    PlayerCount = 3,
    Highscores = new Highscores { TopScores = [new() { Nickname = "ann", Score = 5 }, new() { Nickname = "bob", Score = 9 }] },
});
var scores = connect.Highscores!.TopScores!;
// Array.Sort uses the score entries' own ordering, which the tests expect to put the highest score
// first, so 9 prints before 5.
Array.Sort(scores);
Console.WriteLine($"{ConnectResponse.Name}: {connect.PlayerCount} players, highscores " +
    string.Join(", ", scores.Select(s => $"{s.Nickname} {s.Score}")));

// A bullet's step toward a tank: does the segment it travels cross the tank's box?
var tank = new CenterAxisBox { HalfWidth = 1, HalfHeight = 1 };
var from = new Position(0, 2);
// Direction 0 steps toward negative y, as the tests show, so from (0, 2) a step of 3 ends at (0,
// -1). The segment passes through the box's interior around the origin and prints True.
var to = from.MoveDirection(0, 3);
Console.WriteLine($"bullet from ({from.X}, {from.Y}) to ({to.X}, {to.Y}) hits the tank: {tank.Overlaps(from, to)}");
