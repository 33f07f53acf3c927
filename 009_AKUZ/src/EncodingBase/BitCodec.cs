/*
 * An abstract base for codecs that work over a bit array, with child codecs, a mode and a default
 * text encoding.
 */
using System.Collections;
using System.Text;

namespace EncodingBase
{
	public abstract class BitCodec
	{
		/// <summary>
		/// Static, so one encoding is shared by every codec instance.
		/// </summary>
		public static Encoding DefaultEncoding;
		protected BitArray bits;
		protected BitCodec[] codecs;
		private BitCodec.BitCodecMode mode;

		public enum BitCodecMode
		{
			None = 0,
			Fast = 1,
			Normal = 2,
			Strong = 3,
			Maximum = 4,
			Custom1 = 5,
			Custom2 = 6,
			Custom3 = 7,
			Custom4 = 8,
			Custom5 = 9,
		}
	}
}
