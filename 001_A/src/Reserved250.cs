/*
 * Its one internal static field holds only this sealed type or null.
 */
namespace A
{
	internal sealed class Reserved250
	{
		internal static Reserved250 Instance;
	}
}
