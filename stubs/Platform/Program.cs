// Stand-in for the app's iOS, Android and Mac heads, whose SDKs can't be had here: a console
// program with no renderer. It serves Xamarin.Forms what it calls, starts the real App, prints
// each window's shown page, and clicks the button named by each line of standard input.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace XF4iOSAndroidMacDemo
{
  public class NewWindowHelper : INewWindowHelper
  {
    public void Show (Page page)
    {
      // A NavigationPage gives the page the navigation stack that Push Me's PushAsync needs.
      Program.Windows.Add (new NavigationPage (page));
    }
  }

  public class PlatformProxy : DispatchProxy
  {
    protected override object Invoke (MethodInfo method, object[] args)
    {
      switch (method.Name)
      {
        case "GetAssemblies": return AppDomain.CurrentDomain.GetAssemblies ();
        case "GetSystemResources": return new ResourceDictionary ();
        case "get_RequestedTheme": return OSAppTheme.Unspecified;
      }
      throw new NotSupportedException (method.Name);
    }
  }

  public static class Program
  {
    public static readonly List<Page> Windows = new List<Page> ();

    public static App Start ()
    {
      Device.PlatformServices = DispatchProxy.Create<IPlatformServices, PlatformProxy> ();
      DependencyService.RegisterSingleton (DispatchProxy.Create<ISystemResourcesProvider, PlatformProxy> ());
      DependencyService.Register<INewWindowHelper, NewWindowHelper> ();
      var app = new App ();
      Windows.Clear ();
      Windows.Add (app.MainPage);
      return app;
    }

    static IEnumerable<Element> Shown (Page window)
    {
      return ((window as NavigationPage)?.CurrentPage ?? window).Descendants ();
    }

    public static void Click (string text)
    {
      Enumerable.Reverse (Windows).SelectMany (Shown).OfType<Button> ().FirstOrDefault (b => b.Text == text)?.SendClicked ();
    }

    public static string Text ()
    {
      return string.Concat (Windows.Select ((window, i) => $"Window {i + 1}: " + string.Join (", ", Shown (window).Select (e =>
        e is Entry entry ? $"Entry {entry.Text} (TabIndex {entry.TabIndex})"
        : e is Button button ? $"Button {button.Text} ({button.TextColor.ToHex ()})" : null).OfType<string> ()) + "\n"));
    }

    static void Main ()
    {
      Start ();
      Console.Write (Text ());
      for (string line; (line = Console.ReadLine ()) != null; )
      {
        Click (line);
        Console.Write (Text ());
      }
    }
  }
}
