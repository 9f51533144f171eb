/*
 * Its one internal static field holds only this sealed type or null.
 */
namespace A
{
	internal sealed class Reserved020
	{
		internal static Reserved020 Instance;
	}
}
