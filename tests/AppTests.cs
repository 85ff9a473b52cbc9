using Xunit;

namespace XF4iOSAndroidMacDemo
{
  public class AppTests
  {
    const string Row = "Entry 1 (TabIndex 0), Entry 2 (TabIndex 2), Entry 3 (TabIndex 1), Button New Window (#FFFF0000)\n";

    [Fact]
    public void StartShowsEntriesAndRedNewWindow ()
    {
      Program.Start ();
      Assert.Equal ("Window 1: " + Row, Program.Text ());
    }

    [Fact]
    public void NewWindowShowsRedPushMeThatPushesTheRow ()
    {
      Program.Start ();
      Program.Click ("New Window");
      Assert.EndsWith ("Window 2: Button Push Me (#FFFF0000)\n", Program.Text ());
      Program.Click ("Push Me");
      Assert.EndsWith ("Window 2: " + Row, Program.Text ());
      // Click searches the newest window first, so this presses window 2's pushed New Window,
      // opening window 3.
      Program.Click ("New Window");
      Assert.EndsWith ("Window 3: Button Push Me (#FFFF0000)\n", Program.Text ());
    }
  }
}
