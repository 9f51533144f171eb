/*
 * Instance is protected internal and OtherInstance internal; both start null and change
 * independently.
 */
namespace A
{
	internal sealed class Reserved270
	{
		protected internal static Reserved270 Instance;

		internal static Reserved270 OtherInstance;
	}
}
