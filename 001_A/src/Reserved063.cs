/*
 * Sealed class with an internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved063
	{
		internal static Reserved063 Instance;
	}
}
