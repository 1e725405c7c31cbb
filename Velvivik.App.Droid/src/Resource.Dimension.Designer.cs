#pragma warning disable 1591

namespace Velvivik.App.Droid
{
	/// <summary>
	/// The designer resource container for this application module
	/// </summary>
	public partial class Resource
	{
		public partial class Dimension
		{
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Dimension()
			{
			}
		}
	}
}
