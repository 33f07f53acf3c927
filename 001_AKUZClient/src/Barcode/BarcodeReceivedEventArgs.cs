/*
 * Event data that carries a barcode as raw bytes to event handlers.
 */
using System;

namespace AKUZ.Client.Barcode
{
	public class BarcodeReceivedEventArgs : EventArgs
	{
		public BarcodeReceivedEventArgs(byte[] barcode)
		{
			this.Barcode = barcode;
		}

		public byte[] Barcode { get; private set; }
	}
}
