/*
 * Checks Quad's bounding box and its intersection over union of two corner lists, including inputs
 * that must score zero.
 */
using System.Collections.Generic;
using System.Drawing;
using TrackingANPR;
using Xunit;

public class QuadTests
{
    /// <summary>
    /// The corners go clockwise on screen, starting from the top-left.
    /// </summary>
    static List<Point> Square(int x, int y, int size)
    {
        return new Quad(x, y, x + size, y, x + size, y + size, x, y + size).points;
    }

    [Fact]
    public void BoundingBoxSpansTheCorners()
    {
        // The extremes are x 10 to 50 and y 5 to 25, which give a 40 by 20 box at 10,5.
        Assert.Equal(new Rectangle(10, 5, 40, 20), new Quad(10, 5, 50, 7, 48, 25, 12, 23).GetBounding());
    }

    [Fact]
    public void IoUOfOverlappingDisjointAndMalformedQuads()
    {
        // The overlap is 5 by 10 = 50 and the union is 100 + 100 - 50 = 150, so the IoU is 1/3,
        // compared to six decimals.
        Assert.Equal(1.0 / 3, Quad.CalculateQuadIoU(Square(0, 0, 10), Square(5, 0, 10)), 6);
        Assert.Equal(0.0, Quad.CalculateQuadIoU(Square(0, 0, 10), Square(20, 20, 10)));
        // A three-point list and a zero-size square both give 0 rather than an error.
        Assert.Equal(0.0, Quad.CalculateQuadIoU(Square(0, 0, 10), new List<Point> { new Point(0, 0), new Point(1, 1), new Point(2, 2) }));
        Assert.Equal(0.0, Quad.CalculateQuadIoU(Square(0, 0, 10), Square(3, 3, 0)));
    }
}
