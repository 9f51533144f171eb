/*
 * Sealed class with an internal static self-typed field, null until assigned.
 */
namespace A
{
	internal sealed class Reserved247
	{
		internal static Reserved247 Instance;
	}
}
