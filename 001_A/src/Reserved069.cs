/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved069
	{
		protected internal static Reserved069 Instance;
	}
}
