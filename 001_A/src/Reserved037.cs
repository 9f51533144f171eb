/*
 * Its one internal static field holds only this sealed type or null.
 */
namespace A
{
	internal sealed class Reserved037
	{
		internal static Reserved037 Instance;
	}
}
