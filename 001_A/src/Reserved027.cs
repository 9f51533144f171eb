/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved027
	{
		protected internal static Reserved027 Instance;
	}
}
