/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved252
	{
		protected internal static Reserved252 Instance;
	}
}
