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
  }
}
