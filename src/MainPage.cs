/*
 * Lays out one row of three text entries and a button. Pressing the button asks a
 * platform-registered INewWindowHelper to show a page in a separate window, and that page can push
 * a fresh copy of the row.
 */
using Xamarin.Forms;

namespace XF4iOSAndroidMacDemo
{
  public interface INewWindowHelper
  {
    void Show (Page page);
  }

  public class MainPage : ContentPage
  {
    public MainPage()
    {
      Content = Build();
    }

    private View Build()
    {
      // TabIndex values 0, 2, 1 move focus t1, t3, t2, unlike the visual order.
      var t1 = new Entry () { Text = "1", WidthRequest = 50, TabIndex = 0 };
      var t2 = new Entry () { Text = "2", WidthRequest = 50, TabIndex = 2 };
      var t3 = new Entry () { Text = "3", WidthRequest = 50, TabIndex = 1 };
      var b1 = new Button () { Text = "New Window" };
      b1.Clicked += Button_Clicked;
      var stack = new StackLayout { Orientation = StackOrientation.Horizontal, VerticalOptions = LayoutOptions.Start };
      stack.Children.Add (t1);
      stack.Children.Add (t2);
      stack.Children.Add (t3);
      stack.Children.Add (b1);
      return stack;
    }

    private void Button_Clicked (object sender, System.EventArgs e)
    {
      var window = DependencyService.Resolve<INewWindowHelper> ();
      var b1 = new Button () { Text = "Push Me" };
      var page = new ContentPage() { Content = b1 };
      // Build runs again, so the pushed page gets its own new controls, including another New
      // Window button.
      b1.Clicked += (s, e2) => { page.Navigation.PushAsync (new ContentPage () { Content = Build () }); };
      window.Show (page);
    }
  }
}
