/*
 * Its one internal static field holds only this sealed type or null.
 */
namespace A
{
	internal sealed class Reserved081
	{
		internal static Reserved081 Instance;
	}
}
