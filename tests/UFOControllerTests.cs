// UFOController's jobs, through the example program as a user runs it.
using System;
using System.IO;
using Xunit;

public class UFOControllerTests
{
  /// <summary>
  /// Runs the example's entry point with the given steps as its arguments, captures everything it
  /// prints, and returns one line per step.
  /// </summary>
  static string[] Run(params string[] steps)
  {
    var output = new StringWriter();
    Console.SetOut(output);
    typeof(UFOController).Assembly.EntryPoint.Invoke(null, new object[] { steps });
    return output.ToString().Split('\n');
  }

  [Fact]
  public void Fly()
  {
    var lines = Run("1,0", "0,1", "0,0");
    Assert.Equal("heading 5, force (0.44, 0.00, 4.98), beam False, sound move, loop True", lines[1]);
    Assert.EndsWith("loop False", lines[2]);
  }

  [Fact]
  public void TractorBeam()
  {
    var lines = Run("0,0,beam", "0,0");
    Assert.EndsWith("beam True, sound beam, loop True", lines[0]);
    Assert.EndsWith("beam False, sound none, loop False", lines[1]);
  }

  [Fact]
  public void ClampAngleShiftsPastOneTurnOnce()
  {
    // 370 − 360 = 10 and −370 + 360 = −10, and both lie inside ±25, so one shift alone gives the
    // result.
    Assert.Equal(10f, UFOController.ClampAngle(370f, -25f, 25f));
    Assert.Equal(-10f, UFOController.ClampAngle(-370f, -25f, 25f));
  }
}
