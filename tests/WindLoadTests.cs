/*
 * Checks the wind load results of build 003's CCalcSp, setting its fields directly. Roof varies
 * only terrain type, height, enclosure area, base pressure and fixing type, and fixes the profile
 * step at 200. Tests compare per-zone loads, factors, fastener counts and spacing checks with
 * known values at stated precision.
 */
extern alias Part003;

using Xunit;
using CCalcSp = Part003::CCalcSp;

// 003's wind load by SP 20.13330.2016, 11.2, as the plug-in calls it.
public class WindLoadTests
{
    private static CCalcSp Roof(int tip = 1, double vysota = 10, double ploshad = 1, string w0 = "0.23", string fix = "Механическая")
    {
        // Defaults: terrain type 1, 10 m height, 1 m² enclosure area, base pressure "0.23" held as
        // text, mechanical fixing.
        return new CCalcSp { tip = tip, vysota = vysota, poshadOgrazdenija = ploshad, w0 = w0, tipFixMembrana = fix, shagProf = 200 };
    }

    [Fact]
    public void LoadFastenersAndSpacingPerZone()
    {
        CCalcSp roof = Roof();
        Assert.Equal(1.047098, roof.getW(1), 6);
        Assert.Equal(0.65, roof.Coefficient, 12);
        Assert.Equal(1.06, roof.Depth, 12);
        Assert.Equal(1.0, roof.Volume, 12);
        Assert.Equal(1.396952, roof.getWras(2), 6);
        Assert.Equal(1.979015, roof.getWras135(1), 6);
        // getWras135 gives the same result whether passed zone 1 or that zone's load from getW.
        Assert.Equal(1.979015, roof.getWras135(roof.getW(1)), 6);
        Assert.Equal(2.182737, roof.getNras(3, 1), 6);
        Assert.Equal(0.202121, roof.getD(1, 3, 1), 6);
        Assert.Equal(4947.538, roof.getKrepNaMetr(1, 500), 3);
        Assert.Equal(3.492380 * 6, roof.getNuch(2, 3, 2), 5);
        Assert.Equal(8, roof.getNuch(2, 2), 12);
        Assert.Equal(1, roof.getShag(500, 3));
        Assert.True(roof.checkRul(3, 0.5));
        Assert.False(roof.checkRul(1, 2));
    }

    [Fact]
    public void TerrainC_AndItsHeightFloorOfFiveMetres()
    {
        // Terrain type 2 raises heights below 5 m to 5 m, so a 3 m roof matches a 5 m one. The 0.5
        // in both expected formulas is that 5 m over 10 m.
        CCalcSp low = Roof(tip: 2, vysota: 3), five = Roof(tip: 2, vysota: 5);
        Assert.Equal(five.getW(3), low.getW(3), 12);
        Assert.Equal(0.4 * System.Math.Pow(0.5, 0.5), low.getK(), 12);
        Assert.Equal(1.78 * System.Math.Pow(0.5, -0.25), low.getD(), 12);
        Assert.Equal(0.995191, Roof(tip: 0, vysota: 3, ploshad: 7.5).getW(1), 6);
    }

    [Theory]
    [InlineData(2, 1.0)]
    [InlineData(3.5, 0.95)]
    [InlineData(7.5, 0.85)]
    [InlineData(15, 0.775)]
    [InlineData(50, 0.75)]
    public void Volume_InterpolatesTheEnclosureAreaTable(double ploshad, double nu)
    {
        // Cases: 2 m² gives 1.0, 3.5 m² gives 0.95, 7.5 m² gives 0.85, 15 m² gives 0.775, 50 m²
        // gives 0.75.
        Assert.Equal(nu, Roof(ploshad: ploshad).getV(), 12);
    }

    [Fact]
    public void BallastRoof_HasNoExtraFactor_AndOtherZonesOrBadW0_GiveNoLoad()
    {
        CCalcSp roof = Roof(), ballast = Roof(fix: "Балластная кровля");
        // The mechanical result is the ballast result times 1.35. Zones 0 and 4 and a non-numeric
        // base pressure all give 0.
        Assert.Equal(roof.getWras(1) / 1.35, ballast.getWras(1), 12);
        Assert.Equal(0.0, roof.getW(4));
        Assert.Equal(0.0, roof.getW(0));
        Assert.Equal(0.0, Roof(w0: "ветер").getW(1));
    }

    [Fact]
    public void SpacingCheck_PassesFromFifteenCentimetres()
    {
        CCalcSp roof = Roof();
        // The check passes at or below a value of 1 / (N × 0.15), where N is getNras(3, 1) =
        // 2.182737. Values 0.001 either side of that bound pass and fail.
        Assert.True(roof.checkShag(3, 2, 1 / (2.182737 * 0.15) - 0.001));
        Assert.False(roof.checkShag(3, 2, 1 / (2.182737 * 0.15) + 0.001));
    }
}
