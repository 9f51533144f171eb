/*
 * Binds four xcompress.dll decompression-context exports through P/Invoke, with an enum for the
 * codec type argument and a three-int struct.
 */
using System.Runtime.InteropServices;

namespace A
{
	public static class RO
	{
		[DllImport("xcompress.dll", EntryPoint = "XMemCreateDecompressionContext")]
		public static extern int A(PO codecType, int codecParameters, int flags, ref int context);

		[DllImport("xcompress.dll", EntryPoint = "XMemDestroyDecompressionContext")]
		public static extern void A(int context);

		[DllImport("xcompress.dll", EntryPoint = "XMemResetDecompressionContext")]
		public static extern int cnd(int context);

		/// <summary>
		/// Both size arguments are passed by ref, so the native call can read them and write new
		/// values back.
		/// </summary>
		[DllImport("xcompress.dll", EntryPoint = "XMemDecompressStream")]
		public static extern int B(int context, byte[] destination, ref int destinationSize, byte[] source, ref int sourceSize);

		public enum PO
		{
			A,
			B
		}

		public struct QO
		{
			public int A;

			public int B;

			public int C;
		}
	}
}
