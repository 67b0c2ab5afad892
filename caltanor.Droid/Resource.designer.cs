#pragma warning disable 1591

namespace caltanor.Droid {
	
	
	/// <summary>
	///  Auto-generated class on android.
	///  Do not modify this file. This file shall help you access your project resources within your C# code.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.2.120")]
	public partial class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
	}
}
#pragma warning restore 1591
