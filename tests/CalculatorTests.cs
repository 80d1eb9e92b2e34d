/*
 * Checks the six topic calculators end to end through Play. Solve loads a fresh scene, types pairs
 * of box name and text, presses Check, and fails on any logged exception or error panel. Check
 * types into the scene already loaded, so a second call tests how a calculator reacts when one box
 * is edited after a solve. Each expected string is the formula worked by hand on the typed numbers
 * and must match the box text exactly, so a change to rounding or number formatting breaks these
 * assertions.
 */
using Xunit;
using static Play;

/// <summary>
/// The six topic calculators, through their scenes: one first-time input per formula group,
/// the mended slips, a page button and Reset.
/// </summary>
public class CalculatorTests
{
    /// <summary>
    /// Scene names that Load passes to Application.LoadLevel; they must match the names
    /// Scenes.Register gives the scenes.
    /// </summary>
    const string SevenOne = "7th form - 1st topic";
    const string SevenTwo = "7th form - 2nd topic";
    const string SevenThree = "7th form - 3rd topic";
    const string EightOne = "8th form - 1st topic";
    const string EightTwo = "8th form - 2nd topic";
    const string EightThree = "8th form - 3rd topic";

    [Fact]
    public void SevenOneFillsTimeFromSpeedAndDistance()
    {
        Load(SevenOne);
        Box("speedTxt").text = "20";
        Box("distanceTxt").text = "100";
        // Sets Check directly and runs a single frame, unlike Press, which runs half a second. So
        // the time box must be filled in the frame the button goes down: 100 / 20 = 5.
        UnityStandardAssets.CrossPlatformInput.CrossPlatformInputManager.SetButtonDown("Check");
        UnityEngine.Engine.Step();
        Assert.Equal("5", Box("timeTxt").text);
    }

    [Fact]
    public void SevenOneSolvesEachGroup()
    {
        Assert.Equal("100", Solve(SevenOne, "distanceTxt", "speedTxt", "20", "timeTxt", "5"));
        // Only weight is typed, so mass uses the value already in the g box: 50 gives 5, as 50 /
        // 10.
        Assert.Equal("5", Solve(SevenOne, "massTxt", "weightTxt", "50"));
        // weight2 / mass2 = 49 / 5 = 9.8.
        Assert.Equal("9.8", Solve(SevenOne, "gTxt", "weight2Txt", "49", "mass2Txt", "5"));
        // a · b · c = 2 · 3 · 4 = 24.
        Assert.Equal("24", Solve(SevenOne, "volumeTxt", "aTxt", "2", "bTxt", "3", "cTxt", "4"));
        // volume = mass / density = 2 / 1000 = 0.002. The next solve leaves g out and gets the
        // same result, so g plays no part here.
        Assert.Equal("0.002", Solve(SevenOne, "volumeTxt", "massTxt", "2", "densityTxt", "1000", "gTxt", "10"));
        // 1 / 50 = 0.02.
        Assert.Equal("0.02", Solve(SevenOne, "lTxt", "FупрTxt", "1", "kTxt", "50"));

        Assert.Equal("0.002", Solve(SevenOne, "volumeTxt", "massTxt", "2", "densityTxt", "1000"));
        // On the loaded scene, the edited box keeps its text: typing mass 3 leaves "3" in it.
        Assert.Equal("3", Check("massTxt", "massTxt", "3"));
    }

    [Fact]
    public void SevenOneSolvesTheStretch()
    {
        Assert.Equal("12", Solve(SevenOne, "endlTxt", "startlTxt", "10", "lTxt", "2"));
        Assert.Equal("10", Solve(SevenOne, "startlTxt", "endlTxt", "12", "lTxt", "2"));
        Assert.Equal("2", Solve(SevenOne, "lTxt", "startlTxt", "10", "endlTxt", "12"));
        // After 10 + 2 = 12, editing the end keeps the start and recomputes the stretch: 15 − 10 =
        // 5.
        Assert.Equal("5", Check("lTxt", "endlTxt", "15"));
        Assert.Equal("2", Solve(SevenOne, "lTxt", "startlTxt", "10", "endlTxt", "12"));
        // Editing the stretch instead keeps the end and recomputes the start: 12 − 3 = 9.
        Assert.Equal("9", Check("startlTxt", "lTxt", "3"));
    }


    [Fact]
    public void SevenTwoSolvesEachGroup()
    {
        // 12 / (2 · 3) = 2. The next line leaves c out and gets the same result, so c does not
        // change it.
        Assert.Equal("2", Solve(SevenTwo, "hardPressTxt", "aTxt", "2", "bTxt", "3", "cTxt", "4", "FTxt", "12"));
        Assert.Equal("2", Solve(SevenTwo, "hardPressTxt", "aTxt", "2", "bTxt", "3", "FTxt", "12"));
        // Density 48 / 0.06 = 800 is filled as well and checked below. The result is then 800 · 10
        // · 0.3 = 2400.
        Assert.Equal("2400", Solve(SevenTwo, "softPressTxt", "V2Txt", "0.06", "mTxt", "48", "hTxt", "0.3"));
        Assert.Equal("800", Box("pTxt").text);
        // Editing the density keeps h and recomputes: 1000 · 10 · 0.3 = 3000.
        Assert.Equal("3000", Check("softPressTxt", "pTxt", "1000"));
        Assert.Equal("1000", Solve(SevenTwo, "pTxt", "softPressTxt", "2000", "hTxt", "0.2", "pTxt", "1000"));
        // g is typed on its own first, so the next edit can show that changing h leaves the typed
        // 9.8 in the g box.
        Check("hTxt", "gTxt", "9.8");
        Assert.Equal("9.8", Check("gTxt", "hTxt", "0.5"));
        // h2 = 2000 / (1000 · 10) = 0.2. The next line runs the same formula the other way.
        Assert.Equal("0.2", Solve(SevenTwo, "h2Txt", "softPressTxt", "2000", "pTxt", "1000"));
        Assert.Equal("2000", Solve(SevenTwo, "softPressTxt", "pTxt", "1000", "h2Txt", "0.2"));
        // p2 · g · V3 = 1000 · 10 · 0.002 = 20.
        Assert.Equal("20", Solve(SevenTwo, "FaTxt", "p2Txt", "1000", "V3Txt", "0.002"));
        Assert.Equal("", Solve(SevenTwo, "softPressTxt", "hTxt", "0.1", "pTxt", "1000"));
    }


    [Fact]
    public void SevenThreeSolvesEachGroup()
    {
        // 100 / 20 = 5.
        Assert.Equal("5", Solve(SevenThree, "timeTxt", "speedTxt", "20", "distanceTxt", "100"));
        Assert.Equal("5", Solve(SevenThree, "mTxt", "FTxt", "50"));
        // A = F · distance = 50 · 100 = 5000.
        Assert.Equal("5000", Solve(SevenThree, "ATxt", "FTxt", "50", "distanceTxt", "100"));
        // Editing distance keeps A and recomputes F: 5000 / 200 = 25.
        Assert.Equal("25", Check("FTxt", "distanceTxt", "200"));
        Assert.Equal("100", Solve(SevenThree, "distanceTxt", "ATxt", "5000", "FTxt", "50"));
        // Editing A keeps F and recomputes distance: 10000 / 50 = 200. Speed is outside this group
        // and stays empty.
        Assert.Equal("200", Check("distanceTxt", "ATxt", "10000"));
        Assert.Equal("", Box("speedTxt").text);
        // 100 · 10 = 1000.
        Assert.Equal("1000", Solve(SevenThree, "A2Txt", "NTxt", "100", "t2Txt", "10"));
        // 50 · 2 = 100.
        Assert.Equal("100", Solve(SevenThree, "EpTxt", "F3Txt", "50", "h3Txt", "2"));
    }

    [Theory]
    [InlineData("speedTxt", "10", "distanceTxt", "abc")]
    [InlineData("distanceTxt", "200", "timeTxt", "abc")]
    [InlineData("timeTxt", "10", "speedTxt", "abc")]
    public void SevenThreeFlagsBadTextBesideAnEditedField(params string[] typed)
    {
        // Fills all three boxes first, so each case edits one of them and puts bad text in
        // another. The panel must appear without any exception being logged.
        Solve(SevenThree, "timeTxt", "speedTxt", "20", "distanceTxt", "100");
        Check("timeTxt", typed);
        Assert.Empty(UnityEngine.Engine.log);
        Assert.NotNull(UnityEngine.GameObject.Find("IncorrectFormat(Clone)"));
    }


    [Fact]
    public void EightOneSolvesEachGroup()
    {
        // 8400 / (4200 · (22 − 20)) = 1.
        Assert.Equal("1", Solve(EightOne, "mTxt", "QDTxt", "8400", "cTxt", "4200", "t1Txt", "20", "t2Txt", "22"));
        // The scene's other boxes are emptied so only QD feeds the recompute: 16800 / (4200 · 2) =
        // 2.
        Assert.Equal("2", Check("mTxt", "qTxt", "", "lTxt", "", "LTxt", "", "QDTxt", "16800"));
        // StartsWith lets the floating-point digits after the checked prefix vary.
        Assert.StartsWith("41.99", Solve(EightOne, "QDTxt", "QkTxt", "10"));
        Assert.StartsWith("0.0049", Solve(EightOne, "mTxt", "QkTxt", "10", "cTxt", "4200", "t1Txt", "20", "t2Txt", "22"));
        // 400 − 100 = 300.
        Assert.Equal("300", Solve(EightOne, "Q2Txt", "Q1Txt", "400", "ATxt", "100"));
        // Editing A keeps Q1: 400 − 150 = 250.
        Assert.Equal("250", Check("Q2Txt", "ATxt", "150"));
        // 300 + 100 = 400.
        Assert.Equal("400", Solve(EightOne, "Q1Txt", "Q2Txt", "300", "ATxt", "100"));
        // The A typed last (50) is overwritten by Q1 − Q2 = 100. KPD then becomes 100 / 400 · 100
        // = 25.
        Assert.Equal("100", Solve(EightOne, "ATxt", "Q1Txt", "400", "Q2Txt", "300", "ATxt", "50"));
        Assert.Equal("25", Box("KPDTxt").text);
    }


    [Fact]
    public void EightTwoSolvesEachGroup()
    {
        // 10 / 2 = 5.
        Assert.Equal("5", Solve(EightTwo, "tTxt", "ITxt", "2", "qTxt", "10"));
        Assert.Equal("2", Check("tTxt", "ITxt", "5"));
        Assert.Equal("2", Solve(EightTwo, "ITxt", "qTxt", "10", "tTxt", "5"));
        Assert.Equal("10", Solve(EightTwo, "qTxt", "ITxt", "2", "tTxt", "5"));
        // 12 · 2 · 5 = 120.
        Assert.Equal("120", Solve(EightTwo, "ATxt", "UTxt", "12", "ITxt", "2", "tTxt", "5"));
        // 12 / 2 = 6.
        Assert.Equal("6", Solve(EightTwo, "RTxt", "I2Txt", "2", "U2Txt", "12"));
    }


    /// <summary>
    /// Each row gives the scene, its page button, the page it shows and the page it leaves. Then
    /// come a result box and its inputs, which ResetClears needs as a group it can solve.
    /// </summary>
    [Theory]
    [InlineData(SevenOne, "To 2nd page", "secondPage", "firstPage", "timeTxt", "speedTxt", "20", "distanceTxt", "100")]
    [InlineData(SevenTwo, "To 3rd page", "thirdPage", "secondPage", "hardPressTxt", "aTxt", "2", "bTxt", "3", "cTxt", "4", "FTxt", "12")]
    [InlineData(SevenThree, "To 4th page", "fourthPage", "thirdPage", "ATxt", "FTxt", "50", "distanceTxt", "100")]
    [InlineData(EightOne, "To 3rd page", "thirdPage", "secondPage", "Q2Txt", "Q1Txt", "400", "ATxt", "100")]
    [InlineData(EightTwo, "To 2nd page", "secondPage", "firstPage", "tTxt", "ITxt", "2", "qTxt", "10")]
    public void PageButtonsPlayTheirClipsAndResetClears(string scene, string button, string shown, string left, string result, params string[] typed)
    {
        Load(scene);
        Press(button);
        // After the half second that Press runs, the page shown plays Forward and the page left
        // plays Back.
        Assert.Equal("Forward", Clip(shown));
        Assert.Equal("Back", Clip(left));
        ResetClears(scene, result, typed);
    }

    [Fact]
    public void EightThreeSolvesEachGroupAndResets()
    {
        // 0.5 / 0.25 = 2.
        Assert.Equal("2", Solve(EightThree, "nTxt", "sin1Txt", "0.5", "sin2Txt", "0.25"));
        // 1 / 2 = 0.5.
        Assert.Equal("0.5", Solve(EightThree, "FTxt", "DTxt", "2"));
        // The n typed last (3) is overwritten by the computed 2.
        Assert.Equal("2", Solve(EightThree, "nTxt", "sin1Txt", "0.5", "sin2Txt", "0.25", "nTxt", "3"));
        ResetClears(EightThree, "nTxt", "sin1Txt", "0.5", "sin2Txt", "0.25");
    }
}
