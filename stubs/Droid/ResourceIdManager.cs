// Stand-in for Xamarin.Android's Android.Runtime.ResourceIdManager, which the generated Resource
// class calls: there are no Android resource ids to update here.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
