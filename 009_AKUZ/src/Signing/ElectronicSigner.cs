/*
 * Holds state for electronic signing. Static header and trailer bytes and a char-to-int lookup are
 * shared by all instances. Each instance carries certificate details, a bit buffer, size and
 * position counters, and the resulting signature and digest strings.
 */
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace Signing
{
	public class ElectronicSigner
	{
		private static byte[] headerBytes;
		private static byte[] trailerBytes;
		private static SortedList<char, int> charIndex;
		private BitArray bits;
		private string subject;
		private string issuer;
		private string serialNumber;
		private string thumbprint;
		private int keyLength;
		private int blockSize;
		private int offset;
		private int position;
		private string signature;
		private int signatureLength;
		private string digest;
		private X509Certificate2 certificate;
	}
}
