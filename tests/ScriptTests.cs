/*
 * Drives the scene through Program.Run and compares its console output. The constructor loads a
 * fresh scene for each test, and Output collects the lines written during its calls, joined by
 * "|". The cases cover menu buttons, the start banner, and the camera following a target and
 * slowing at game end.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, since the scripts keep static state.
public class ScriptTests {

    public ScriptTests()
    {
        // xUnit builds a new instance for each test, so each test starts from a new scene and new
        // static references.
        Program.LoadScene();
    }

    static string Output(params string[] lines)
    {
        StringWriter output = new StringWriter();
        // Redirecting on every call keeps output from the constructor or earlier calls out of the
        // result.
        Console.SetOut(output);
        foreach (string line in lines)
            Program.Run(line);
        return output.ToString().Replace(Environment.NewLine, "|").TrimEnd('|');
    }

    [Fact]
    public void MainMenuStartShowsBannerAndResumesTime()
    {
        // Zeroed first, so the assertion shows that Start itself sets it back to 1.
        Time.timeScale = 0;
        Assert.Equal("banner ad shown", Output("MainMenu Start"));
        Assert.Equal(1, Time.timeScale);
    }

    /// <summary>
    /// The last three rows differ only in letter case and expect nothing.
    /// </summary>
    [Theory]
    [InlineData("MainMenu OnButtunClick Play", "MainMenuParent hidden|currentequpmentmenu shown|play click")]
    [InlineData("MainMenu playbtn", "MainMenuParent hidden|play click")]
    [InlineData("MainMenu OnButtunClick Store", "StoreMunuParent shown|MainMenuParent hidden|play click")]
    [InlineData("MainMenu OnButtunClick More", "open http://play.google.com/store/apps/details?id=com.example.game|play click")]
    [InlineData("MainMenu OnButtunClick Rate", "open http://play.google.com/store/apps/details?id=com.example.game|play click")]
    [InlineData("MainMenu OnButtunClick Exit", "play click|quit")]
    [InlineData("CurrentEquipment OnButtunClick ControlSelectionMenu", "ControlSelectionMenu shown|currentequpmentmenu hidden|play click")]
    [InlineData("CurrentEquipment OnButtunClick vehicle", "currentequpmentmenu hidden|PlayerSelectionmenuParent shown|vehicleMeshObjectParent shown|play click|gunMeshObjectParent hidden")]
    [InlineData("CurrentEquipment OnButtunClick Gun", "currentequpmentmenu hidden|Gunselectionparent shown|gunMeshObjectParent shown|play click|vehicleMeshObjectParent hidden")]
    [InlineData("CurrentEquipment OnButtunClick Back", "currentequpmentmenu hidden|MainMenuParent shown|vehicleMeshObjectParent hidden|gunMeshObjectParent hidden|play click")]
    [InlineData("UnsufficentCoinsMenu OnButtonClick Ok", "UnsufficentMenu hidden|play click")]
    [InlineData("MainMenu OnButtunClick play", "")]
    [InlineData("CurrentEquipment OnButtunClick gun", "")]
    [InlineData("UnsufficentCoinsMenu OnButtonClick ok", "")]
    public void ButtonShowsHidesAndClicks(string line, string expected)
    {
        Assert.Equal(expected, Output(line));
    }

    [Fact]
    public void CameraLeavesIntroThenFollowsTargetAtFixedHeight()
    {
        PlayerCamera.targetTrans.position = new Vector3(3, 2, 40);
        // The first frame leaves the camera at the origin; the second gives x 3, y 5 from the
        // offset, z 40 - 10 = 30.
        Assert.Equal("camera at (0, 0, 0)|camera at (3, 5, 30)", Output("PlayerCamera LateUpdate", "PlayerCamera LateUpdate"));
    }

    [Fact]
    public void CameraSlowsAlongZAtGameEnd()
    {
        Transform camera = Program.Components["PlayerCamera"].transform;
        Output("gameEnd");
        float[] z = new float[4];
        for (int i = 1; i < 4; i++)
        {
            Output("PlayerCamera LateUpdate");
            z[i] = camera.position.z;
        }
        // Treating z[0] = 0 as the start, the first advance must be positive and each later one
        // smaller.
        Assert.True(z[1] > 0 && z[2] - z[1] < z[1] && z[3] - z[2] < z[2] - z[1]);
    }
}
