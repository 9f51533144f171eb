/*
 * Holds one internal static field of its own sealed type, initially null.
 */
namespace A
{
	internal sealed class Reserved003
	{
		internal static Reserved003 Instance;
	}
}
