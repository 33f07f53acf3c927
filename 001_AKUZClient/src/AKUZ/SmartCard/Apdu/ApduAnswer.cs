/*
 * Carries a smart-card response: the two status bytes SW1 and SW2 and an optional data payload,
 * all settable after construction.
 */
using System;
using System.Text;

namespace AKUZ.SmartCard.Apdu
{
	public class ApduAnswer : IAPDUAnswer
	{
		public byte SW1
		{
			get
			{
				return this.sw1;
			}
			set
			{
				this.sw1 = value;
			}
		}

		public byte SW2
		{
			get
			{
				return this.sw2;
			}
			set
			{
				this.sw2 = value;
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

		public ApduAnswer()
		{
		}

		public ApduAnswer(byte SW1, byte SW2, byte[] Data)
		{
			this.sw1 = SW1;
			this.sw2 = SW2;
			this.data = Data;
		}

		/// <summary>
		/// Formats both status bytes as two hex digits, e.g. SW1=0x90 and SW2=0x00 give "SW1:90
		/// SW2:00"; data is appended as dash-separated hex only when it is non-null and non-empty.
		/// </summary>
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendFormat("SW1:{0:X2} SW2:{1:X2}", this.sw1, this.sw2);
			if (this.data != null && this.data.Length != 0)
			{
				stringBuilder.AppendFormat(" Data:{0}", BitConverter.ToString(this.data));
			}
			return stringBuilder.ToString();
		}

		private byte sw1;

		private byte sw2;

		private byte[] data;
	}
}
