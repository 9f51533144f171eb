/*
 * Its one internal static field holds only this sealed type or null.
 */
namespace A
{
	internal sealed class Reserved269
	{
		internal static Reserved269 Instance;
	}
}
