/*
 * Tests PlateReaderMgr.IsAccepted against each threshold in Program: quad score, text score,
 * alphanumeric length and, when checkMinArea is set, area.
 */
using TGMT;
using TrackingANPR;
using Xunit;

public class ReaderTests
{
    [Fact]
    public void EachRuleRejectsWhatItShouldAndKeepsTheRest()
    {
        Program.minQuadScore = 0.7f;
        Program.minTextScore = 0.8f;
        Program.checkMinArea = true;
        Program.minArea = 3000;
        Program.minLength = 6;
        // A plate sitting exactly at every limit is accepted, so each bound is inclusive.
        var good = new VehiclePlate { alphanumeric = "30A12345", scoreQuad = 0.7f, scoreText = 0.8f, area = 3000 };
        Assert.True(PlateReaderMgr.IsAccepted(good));
        Assert.False(PlateReaderMgr.IsAccepted(new VehiclePlate { alphanumeric = "30A12345", scoreQuad = 0.69f, scoreText = 1, area = 5000 }));
        Assert.False(PlateReaderMgr.IsAccepted(new VehiclePlate { alphanumeric = "30A12345", scoreQuad = 1, scoreText = 0.79f, area = 5000 }));
        // Five characters falls under minLength 6.
        Assert.False(PlateReaderMgr.IsAccepted(new VehiclePlate { alphanumeric = "30A12", scoreQuad = 1, scoreText = 1, area = 5000 }));
        var small = new VehiclePlate { alphanumeric = "30A12345", scoreQuad = 1, scoreText = 1, area = 2999 };
        Assert.False(PlateReaderMgr.IsAccepted(small));
        // With the area check turned off, the same plate of area 2999 passes.
        Program.checkMinArea = false;
        Assert.True(PlateReaderMgr.IsAccepted(small));
    }
}
