/*
 * Sealed class with an internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved001
	{
		internal static Reserved001 Instance;
	}
}
