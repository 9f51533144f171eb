/*
 * Its one internal static field holds only this sealed type or null.
 */
namespace A
{
	internal sealed class Reserved085
	{
		internal static Reserved085 Instance;
	}
}
