/*
 * Sealed class with an internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved009
	{
		internal static Reserved009 Instance;
	}
}
