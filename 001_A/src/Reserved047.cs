/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved047
	{
		protected internal static Reserved047 Instance;
	}
}
