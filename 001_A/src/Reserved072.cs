/*
 * Its one internal static field holds only this sealed type or null.
 */
namespace A
{
	internal sealed class Reserved072
	{
		internal static Reserved072 Instance;
	}
}
