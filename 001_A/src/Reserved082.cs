/*
 * Sealed class with an internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved082
	{
		internal static Reserved082 Instance;
	}
}
