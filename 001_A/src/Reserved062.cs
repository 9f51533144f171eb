/*
 * Its one internal static field holds only this sealed type or null.
 */
namespace A
{
	internal sealed class Reserved062
	{
		internal static Reserved062 Instance;
	}
}
