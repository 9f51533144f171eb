/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved033
	{
		protected internal static Reserved033 Instance;
	}
}
