/*
 * Sealed class with an internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved052
	{
		internal static Reserved052 Instance;
	}
}
