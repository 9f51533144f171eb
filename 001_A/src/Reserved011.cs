/*
 * Sealed class with a protected internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved011
	{
		protected internal static Reserved011 Instance;
	}
}
