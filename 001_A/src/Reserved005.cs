/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved005
	{
		protected internal static Reserved005 Instance;
	}
}
