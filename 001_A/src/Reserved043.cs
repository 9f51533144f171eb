/*
 * Sealed class, so its protected internal static self-typed field acts as internal.
 */
namespace A
{
	internal sealed class Reserved043
	{
		protected internal static Reserved043 Instance;
	}
}
