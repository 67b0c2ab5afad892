/*
 * Base page that gives each subclass a burger toolbar button; tapping it sends OpenCloseMenu so
 * MainNavPage toggles its menu.
 */
using System;
using Xamarin.Forms;

namespace caltanor.Pages
{
    public class ToolbarPage : ContentPage
    {
        public ToolbarItem toolbarItem;
        public static int item;

        public ToolbarPage()
        {
            toolbarItem = new ToolbarItem();
            toolbarItem.IconImageSource = "burger.png";
            toolbarItem.Order = ToolbarItemOrder.Primary;
            toolbarItem.Priority = 1;

            toolbarItem.Clicked += ToolbarItem_Clicked;
            ToolbarItems.Add(toolbarItem);

        }

        void ToolbarItem_Clicked(object sender, EventArgs e)
        {
            // The sender type EventArgs matches MainNavPage's Subscribe<EventArgs>; any other type
            // would not reach it.
            MessagingCenter.Send(EventArgs.Empty, "OpenCloseMenu");

        }
    }
}
