/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved076
	{
		protected internal static Reserved076 Instance;
	}
}
