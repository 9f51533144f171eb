/*
 * Sealed class with an internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved032
	{
		internal static Reserved032 Instance;
	}
}
