/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved262
	{
		protected internal static Reserved262 Instance;
	}
}
