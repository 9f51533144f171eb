/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved059
	{
		protected internal static Reserved059 Instance;
	}
}
