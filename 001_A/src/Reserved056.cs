/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved056
	{
		protected internal static Reserved056 Instance;
	}
}
