/*
 * Its one internal static field holds only this sealed type or null.
 */
namespace A
{
	internal sealed class Reserved246
	{
		internal static Reserved246 Instance;
	}
}
