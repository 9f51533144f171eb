/*
 * Holds one internal static field of its own sealed type, initially null.
 */
namespace A
{
	internal sealed class Reserved245
	{
		internal static Reserved245 Instance;
	}
}
