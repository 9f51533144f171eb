/*
 * Holds two public int constants, A and B; callers embed their values at compile time.
 */
namespace A
{
	public static class RN
	{
		public const int A = 1463899717;

		public const int B = 1482116417;
	}
}
