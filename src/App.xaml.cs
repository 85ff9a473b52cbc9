/*
 * Loads the compiled XAML, gives every Button red text through an app-wide implicit style, and
 * shows MainPage as the root page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[assembly: XamlCompilation (XamlCompilationOptions.Compile)]

namespace XF4iOSAndroidMacDemo
{
  public partial class App : Application
  {
    public App()
    {
      InitializeComponent();
      var dictionary = new ResourceDictionary();
      dictionary.Add (new Style (typeof (Button)) { Setters = { new Setter { Property = Button.TextColorProperty, Value = Color.Red } } });
      // Assigning a new dictionary replaces whatever Resources held after InitializeComponent, so
      // only the Button style remains.
      Resources = dictionary;
      MainPage = new MainPage();
    }

    protected override void OnStart()
    {
    }

    protected override void OnSleep()
    {
    }

    protected override void OnResume()
    {
    }
  }
}
