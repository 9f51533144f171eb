/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved031
	{
		protected internal static Reserved031 Instance;
	}
}
