/*
 * Its one internal static field holds only this sealed type or null.
 */
namespace A
{
	internal sealed class Reserved066
	{
		internal static Reserved066 Instance;
	}
}
