/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved058
	{
		protected internal static Reserved058 Instance;
	}
}
