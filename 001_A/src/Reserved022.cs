/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved022
	{
		protected internal static Reserved022 Instance;
	}
}
