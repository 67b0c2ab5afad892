/*
 * Drives the drawer through Program: the single toolbar item toggles the drawer, choosing an item
 * opens its page and closes the drawer, and a scripted ad service records when App asks for an
 * interstitial.
 */
using System.Collections.Generic;
using System.Linq;
using caltanor.Admob;
using caltanor.Droid;
using caltanor.Pages;
using Xamarin.Forms;
using Xunit;

namespace caltanor.Tests
{
    public class DrawerTests
    {
        /// <summary>
        /// A fake ad service: each ShowAd counts the call and returns the next queued answer. A
        /// call beyond the queue makes Dequeue throw, so an unexpected ask fails the test.
        /// </summary>
        class Ads : IAdInterstitial
        {
            public Queue<bool> Answers = new Queue<bool>();
            public int Asked;

            public bool ShowAd()
            {
                Asked++;
                return Answers.Dequeue();
            }
        }

        /// <summary>
        /// The drawer is opened first because Program.Tap matches drawer items only while the
        /// drawer shows.
        /// </summary>
        static void Choose(string title)
        {
            Program.Drawer.IsPresented = true;
            Program.Tap(title);
        }

        [Fact]
        public void BurgerOpensAndClosesTheDrawer()
        {
            TestApp.Start();
            var burger = (IMenuItemController)Program.DetailPage.ToolbarItems.Single();

            burger.Activate();
            Assert.True(Program.Drawer.IsPresented);
            burger.Activate();
            Assert.False(Program.Drawer.IsPresented);
        }

        [Fact]
        public void ChoosingAnItemOpensItsPageAndClosesTheDrawer()
        {
            TestApp.Start();
            Choose("Latin America");

            Assert.IsType<LatinAmericaPage>(Program.DetailPage);
            Assert.Equal("Latin America", Program.DetailPage.Title);
            Assert.False(Program.Drawer.IsPresented);
        }

        [Fact]
        public void InterstitialShowsEveryFewChangesAndRetriesAFailedAd()
        {
            TestApp.Start();
            var ads = new Ads { Answers = new Queue<bool>(new[] { false, true, true }) };
            // The fake is set after start and replaces whatever service App's static field held.
            App.adInterstitial = ads;
            var asked = new List<int>();

            foreach (var title in new[] { "Positions", "Scorers", "Round", "Positions", "Scorers", "Round", "Positions", "Scorers" })
            {
                Choose(title);
                // This records the running count after each change, so a step of one marks the
                // change that asked for an ad.
                asked.Add(ads.Asked);
            }

            // The third change asks, the failed ad is asked again on the fourth, and after the
            // shown one the counter starts again from zero.
            Assert.Equal(new[] { 0, 0, 1, 2, 2, 2, 2, 3 }, asked);
        }
    }
}
