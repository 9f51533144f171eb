/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved258
	{
		protected internal static Reserved258 Instance;
	}
}
