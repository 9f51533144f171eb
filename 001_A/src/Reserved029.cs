/*
 * Its one internal static field holds only this sealed type or null.
 */
namespace A
{
	internal sealed class Reserved029
	{
		internal static Reserved029 Instance;
	}
}
