/*
 * xUnit checks that drive Game and FreezeRotation through Example's reflection helper and assert
 * on the resulting text, theta values and rotation.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

public class Tests
{
    [Fact]
    public void VelocityShowsPredictedAndExpectedHeights()
    {
        // German culture formats decimals with a comma, which is why the expected strings read
        // "5,1000".
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        Game game = Example.CreateGame(new[] { "theta", "0", "1", "2" });
        Example.Call(game, "Start");
        // This first store_val runs before any text is put in the input field, and the prediction
        // is expected to read NaN.
        Assert.True(Example.Call(game, "store_val"));
        Assert.Equal("Predicted:NaN", game.text_predicted.text);
        game.mainInputField.text = "10";
        Assert.True(Example.Call(game, "store_val"));
        Assert.Equal("Predicted:5,1000", game.text_predicted.text);
        Assert.Equal("Expected:5,1020", game.text_expected.text);
    }

    [Fact]
    public void AFirstRowBelowZeroReadsTheWholeFile()
    {
        // The stub Resources.Load reads .txt files from Resources under the base directory, and
        // the textFiles folder there must already exist.
        System.IO.File.WriteAllText(System.AppContext.BaseDirectory + "Resources/textFiles/one.txt", "7\n");
        Game game = Example.CreateGame(new[] { "one", "-1", "-1", "-1" });
        Example.Call(game, "Start");
        // The file holds one value, and three rows of -1 are expected to yield it three times.
        Assert.Equal(new double[] { 7, 7, 7 }, game.theta);
    }

    [Fact]
    public void TiltedBodyIsUprightAfterOneFrame()
    {
        FreezeRotation body = new FreezeRotation();
        body.transform.rotation = new Quaternion { eulerAngles = new Vector3 { z = 30 } };
        Example.Call(body, "Start");
        Example.Call(body, "Update");
        Assert.Equal(0, body.transform.eulerAngles.z);
    }
}
