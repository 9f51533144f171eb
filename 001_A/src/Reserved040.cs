/*
 * Sealed class with an internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved040
	{
		internal static Reserved040 Instance;
	}
}
