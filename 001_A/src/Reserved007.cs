/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved007
	{
		protected internal static Reserved007 Instance;
	}
}
