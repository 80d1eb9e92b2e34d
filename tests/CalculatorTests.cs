using Xunit;

/// <summary>
/// The six topic calculators, through their scenes.
/// </summary>
public class CalculatorTests
{
    [Fact]
    public void SevenOneFillsTimeFromSpeedAndDistance()
    {
        Play.Load<Seven_one>("7th form - 1st topic");
        Play.Box("speedTxt").text = "20";
        Play.Box("distanceTxt").text = "100";
        UnityStandardAssets.CrossPlatformInput.CrossPlatformInputManager.SetButtonDown("Check");
        UnityEngine.Engine.Step();
        Assert.Equal("5", Play.Box("timeTxt").text);
    }
}
