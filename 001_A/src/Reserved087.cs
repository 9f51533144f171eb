/*
 * Sealed class with an internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved087
	{
		internal static Reserved087 Instance;
	}
}
