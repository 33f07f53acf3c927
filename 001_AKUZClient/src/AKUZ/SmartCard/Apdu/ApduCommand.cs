/*
 * Carries a smart-card command: the header bytes CLA, INS, P1 and P2, a body length as either a
 * one-byte Lc or a two-byte LcEx, an expected response length Le and a data payload. Values come
 * from the constructors or the settable properties, and ToString renders them as hex.
 */
using System;
using System.Text;

namespace AKUZ.SmartCard.Apdu
{
	public class ApduCommand : IAPDUCommand, IAPDUCommandExtended
	{
		public byte CLA
		{
			get
			{
				return this.cla;
			}
			set
			{
				this.cla = value;
			}
		}

		public byte INS
		{
			get
			{
				return this.ins;
			}
			set
			{
				this.ins = value;
			}
		}

		public byte P1
		{
			get
			{
				return this.p1;
			}
			set
			{
				this.p1 = value;
			}
		}

		public byte P2
		{
			get
			{
				return this.p2;
			}
			set
			{
				this.p2 = value;
			}
		}

		public byte Lc
		{
			get
			{
				return this.lc;
			}
			set
			{
				this.lc = value;
			}
		}

		public short LcEx
		{
			get
			{
				return this.lcEx;
			}
			set
			{
				this.lcEx = value;
			}
		}

		public short Le
		{
			get
			{
				return this.le;
			}
			set
			{
				this.le = value;
			}
		}

		public byte[] Data
		{
			get
			{
				return this.data;
			}
			set
			{
				this.data = value;
			}
		}

		public ApduCommand()
		{
		}

		/// <summary>
		/// Sets the one-byte Lc and leaves LcEx at 0. A constant such as 5 fits both byte and
		/// short, and C# prefers the byte overload, so reaching the LcEx constructor needs an
		/// argument typed as short.
		/// </summary>
		public ApduCommand(byte CLA, byte INS, byte p1, byte p2, byte lc, short le, byte[] Data)
		{
			this.cla = CLA;
			this.ins = INS;
			this.p1 = p1;
			this.p2 = p2;
			this.lc = lc;
			this.le = le;
			this.data = Data;
		}

		/// <summary>
		/// Sets LcEx and leaves Lc at 0, so ToString, which prints only Lc, shows Lc:00 for
		/// commands built here.
		/// </summary>
		public ApduCommand(byte CLA, byte INS, byte p1, byte p2, short lcEx, short le, byte[] Data)
		{
			this.cla = CLA;
			this.ins = INS;
			this.p1 = p1;
			this.p2 = p2;
			this.lcEx = lcEx;
			this.le = le;
			this.data = Data;
		}

		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendFormat("CLA:{0:X2} INS:{1:X2} P1:{2:X2} P2:{3:X2} Lc:{4:X2}", new object[]
			{
				this.cla,
				this.ins,
				this.p1,
				this.p2,
				this.lc
			});
			// A negative Le is left out of the text; a value above 255 prints more than two hex
			// digits, e.g. 256 as 100.
			if (this.le > -1)
			{
				stringBuilder.AppendFormat(" Le:{0:X2}", this.le);
			}
			if (this.data != null && this.data.Length != 0)
			{
				stringBuilder.AppendFormat(" Data:{0}", BitConverter.ToString(this.data));
			}
			return stringBuilder.ToString();
		}

		private byte cla;

		private byte ins;

		private byte p1;

		private byte p2;

		private byte lc;

		private short lcEx;

		private short le;

		private byte[] data;
	}
}
