/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved049
	{
		protected internal static Reserved049 Instance;
	}
}
