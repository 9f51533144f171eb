/*
 * Its one internal static field holds only this sealed type or null.
 */
namespace A
{
	internal sealed class Reserved051
	{
		internal static Reserved051 Instance;
	}
}
