/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved002
	{
		protected internal static Reserved002 Instance;
	}
}
