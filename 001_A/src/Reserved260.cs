/*
 * Its one internal static field holds only this sealed type or null.
 */
namespace A
{
	internal sealed class Reserved260
	{
		internal static Reserved260 Instance;
	}
}
