/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved012
	{
		protected internal static Reserved012 Instance;
	}
}
