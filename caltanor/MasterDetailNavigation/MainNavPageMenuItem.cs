using System;

namespace caltanor.MasterDetailNavigation
{
    public class MainNavPageMenuItem
    {
        public string Title { get; set; }

        /// <summary>
        /// The page that the item opens.
        /// </summary>
        public Type TargetType { get; set; }
    }
}
