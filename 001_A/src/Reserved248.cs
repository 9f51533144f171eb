/*
 * Sealed class with two separate static fields of its own type, both initially null.
 */
namespace A
{
	internal sealed class Reserved248
	{
		internal static Reserved248 Instance;

		protected internal static Reserved248 OtherInstance;
	}
}
