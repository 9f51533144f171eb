/*
 * Its one internal static field holds only this sealed type or null.
 */
namespace A
{
	internal sealed class Reserved004
	{
		internal static Reserved004 Instance;
	}
}
