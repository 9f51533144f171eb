/*
 * Its one internal static field holds only this sealed type or null.
 */
namespace A
{
	internal sealed class Reserved016
	{
		internal static Reserved016 Instance;
	}
}
