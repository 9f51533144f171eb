/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved015
	{
		protected internal static Reserved015 Instance;
	}
}
