/*
 * Checks the 2D helpers against hand-computed coordinates: moving, stepping along an angle,
 * rotating, distances, and point and segment tests against a box. Together the cases fix the
 * library's angle convention and its rule that box edges do not count as inside.
 */
using Math2d;
using Xunit;

namespace Tests;

public class Math2dTests
{
    /// <summary>
    /// No center is set, and the Contains cases show the box spanning -1 to 1 on both axes.
    /// </summary>
    private static readonly CenterAxisBox Box = new() { HalfWidth = 1, HalfHeight = 1 };

    /// <summary>
    /// Each coordinate is compared within 1e-9 because the trigonometry behind stepping and
    /// rotating leaves residue, such as cos(π/2) being about 6e-17 rather than 0.
    /// </summary>
    private static void AssertAt(double x, double y, Position p)
    {
        Assert.Equal(x, p.X, 1e-9);
        Assert.Equal(y, p.Y, 1e-9);
    }

    [Fact]
    public void PositionMovesStepsAndRotates()
    {
        AssertAt(3, 1, new Position(1, 2).Move(2, -1));
        // Angle 0 steps toward negative y and π/2 toward positive x; rotating (1, 0) by π/2
        // likewise gives (0, -1).
        AssertAt(0, -1, new Position(0, 0).MoveDirection(0, 1));
        AssertAt(1, 0, new Position(0, 0).MoveDirection(Math.PI / 2, 1));
        AssertAt(0, -1, new Position(1, 0).Rotate(Math.PI / 2));
    }

    [Fact]
    public void DistancesBetweenPositions()
    {
        var a = new Position(1, 2);
        var b = new Position(4, -2);
        // From a to b the offset is (3, -4), so the squared distance is 9 + 16 = 25 and the
        // Manhattan distance is 3 + 4 = 7.
        Assert.Equal(25, a.DistanceSqr(b));
        Assert.Equal(7, a.ManhattanDistance(b));
    }

    [Fact]
    public void BoxContainsOnlyPointsStrictlyInside()
    {
        Assert.True(Box.Contains(new Position(0.5, -0.5)));
        // A point exactly on an edge counts as outside.
        Assert.False(Box.Contains(new Position(1, 0)));
        Assert.False(Box.Contains(new Position(0, -1)));
    }

    /// <summary>
    /// Touching or running along an edge is no hit, matching Contains, and a zero-length segment
    /// acts as a point test.
    /// </summary>
    [Theory]
    [InlineData(-2, 0, 2, 0.5, true)]     // crosses the box
    [InlineData(-2, 2, 2, 1.5, false)]    // passes above it
    [InlineData(-2, 1, 2, 1, false)]      // parallel, along the top edge
    [InlineData(-2, 0.5, 2, 0.5, true)]   // parallel, strictly inside
    [InlineData(-3, 0, -1.5, 0, false)]   // stops short of the box
    [InlineData(0.5, 0.5, 0.5, 0.5, true)] // zero length, inside
    [InlineData(2, 2, 2, 2, false)]       // zero length, outside
    public void SegmentOverlapsBox(double x1, double y1, double x2, double y2, bool hits)
    {
        Assert.Equal(hits, Box.Overlaps(new Position(x1, y1), new Position(x2, y2)));
    }

    [Fact]
    public void SelfCheckPasses()
    {
        // The test passes when the library's self-check returns without throwing.
        Math2d.Math2d.Test();
    }
}
