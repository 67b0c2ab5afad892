// Stand-in for the Android head's MainActivity: it starts the app on a text screen that shows the
// top page and takes typed taps.
using System;
using System.Collections.Generic;
using System.Linq;
using caltanor.Admob;
using caltanor.MasterDetailNavigation;
using Xamarin.Forms;

namespace caltanor.Droid
{
    public static class Program
    {
        public static void Main()
        {
            Phone.Init();
            var app = new App();
            app.SendStart();
            Print();
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                line = line.Trim();
                if (line == "menu")
                    Menu();
                else if (line.StartsWith("tap "))
                    Tap(line.Substring(4).Trim());
                else
                {
                    Console.WriteLine("unknown command: " + line + " (tap TEXT, menu, quit)");
                    continue;
                }
                Print();
            }
            // Sleep is sent once here, on "quit" or end of input; on Android, Xamarin.Forms sends
            // it every time the activity pauses.
            app.SendSleepAsync().Wait();
        }

        public static MainNavPage Drawer => (MainNavPage)Application.Current.MainPage;

        public static Page DetailPage => ((NavigationPage)Drawer.Detail).CurrentPage;

        /// <summary>
        /// The open popup, else the drawer while it shows, else the Detail's page.
        /// </summary>
        static Page TopPage =>
            Drawer.Navigation.ModalStack.LastOrDefault() ?? (Drawer.IsPresented ? Drawer.Master : DetailPage);

        static void Menu()
        {
            ((IMenuItemController)DetailPage.ToolbarItems[0]).Activate();
        }

        /// <summary>
        /// Taps what shows text on the top page: a drawer item, else the nearest tappable element.
        /// </summary>
        public static void Tap(string text)
        {
            var page = TopPage;
            if (page == Drawer.Master)
            {
                var listView = ((MainNavPageMaster)page).ListView;
                var item = listView.ItemsSource.Cast<MainNavPageMenuItem>().FirstOrDefault(i => i.Title == text);
                if (item == null)
                    Console.WriteLine("nothing shows " + text);
                else
                    listView.SelectedItem = item;
                return;
            }
            Element element = Walk(page).FirstOrDefault(e => Text(e) == text);
            if (element == null)
            {
                Console.WriteLine("nothing shows " + text);
                return;
            }
            while (element != null && !(element is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any()))
                element = element.Parent;
            if (element == null)
                Console.WriteLine("nothing to tap at " + text);
            else
                ((View)element).GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped((View)element);
        }

        static void Print()
        {
            var page = TopPage;
            Console.WriteLine("==== " + page.Title);
            foreach (var element in Walk(page))
            {
                if (element is ListView listView)
                {
                    foreach (var item in listView.ItemsSource)
                        Console.WriteLine(Indent(element) + "- " + ((item as MainNavPageMenuItem)?.Title ?? item.ToString()));
                }
                else if (Text(element) is string text)
                    Console.WriteLine(Indent(element) + text);
            }
            Console.WriteLine();
        }

        /// <summary>
        /// What an element shows, as text.
        /// </summary>
        static string Text(Element element)
        {
            switch (element)
            {
                case Label label: return label.Text;
                case Editor editor: return editor.Text;
                case Image image: return "[image " + (image.Source as FileImageSource)?.File + "]";
                case WebView web: return "[web " + (web.Source as UrlWebViewSource)?.Url + " " + web.WidthRequest + "x" + web.HeightRequest + "]";
                case ActivityIndicator loader: return loader.IsRunning ? "[loading]" : null;
                case AdBanner ad: return "[ad " + ad.Size + "]";
                default: return null;
            }
        }

        static string Indent(Element element)
        {
            var depth = 0;
            for (var e = element; !(e is Page); e = e.Parent)
                depth++;
            return new string(' ', 2 * depth);
        }

        /// <summary>
        /// The visible elements under element, in order.
        /// </summary>
        static IEnumerable<Element> Walk(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                yield break;
            yield return element;
            if (element is ListView)
                yield break;
            foreach (var child in ((IElementController)element).LogicalChildren)
                foreach (var e in Walk(child))
                    yield return e;
        }
    }
}
