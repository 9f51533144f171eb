/*
 * Its one internal static field holds only this sealed type or null.
 */
namespace A
{
	internal sealed class Reserved242
	{
		internal static Reserved242 Instance;
	}
}
