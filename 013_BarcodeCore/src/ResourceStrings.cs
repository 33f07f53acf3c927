/*
 * Looks up strings by integer id, returning a cached copy or reading and decoding an entry from an
 * embedded manifest resource. On first use, Decrypt opens the resource, reads key material from
 * its header, derives a key and records the assembly's public key token. These statics are shared
 * and are only read or set under a lock on the cache. Each entry is located from the id and the
 * key, may redirect to another id, is unmasked byte by byte, is optionally decompressed and is
 * then turned into text. Results are interned and cached unless flagged otherwise, and at a set
 * cache size the reader and key material are released.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;

internal static partial class ResourceStrings
{
    /// <summary>
    /// Creates the cache before any lookup can run, sets a bit in flags and adjusts initialKey.
    /// Decrypt consumes initialKey once when it derives its key.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
	static ResourceStrings()
	{
		int seed = -1970890987;
		int mixed = seed ^ -678565535;
		ResourceStrings.cache = new ConcurrentDictionary<int, string>();
		ResourceStrings.flags = (ae)16 | ResourceStrings.flags;
		ResourceStrings.initialKey += ~-~-~-(-~~-~(398762637 + seed - mixed));
	}
    /// <summary>
    /// Fast path: a cached id returns without taking the lock. A miss goes to Decrypt with caching
    /// allowed, so two threads missing on the same id may both decode it, and the later write
    /// replaces the earlier one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
	internal static string LookupString(int id)
	{
		string result;
		if (ResourceStrings.cache.TryGetValue(id, out result))
		{
			return result;
		}
		return ResourceStrings.Decrypt(id, true);
	}
	/// <summary>
	/// Loops so that a redirect entry can restart with a new id; after a redirect the cache is
	/// checked first. All stream reads happen under the lock because the reader's position is
	/// shared. Unmasking and decoding then run outside the lock on bytes already copied into
	/// locals.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static string Decrypt(int id, bool storeInCache)
	{
		int seedA = -1372570758;
		int seedB = seedA ^ 1244645838;
		string text = null;
		bool redirected = false;
		for (;;)
		{
			if (redirected && ResourceStrings.cache.TryGetValue(id, out text))
			{
				return text;
			}
			int key;
			byte[] keyBytes;
			int length;
			int rawLength;
			int expected;
			int stateCopy;
			int check;
			byte[] data;
			byte[] token;
			bool lockTaken = false;
			ConcurrentDictionary<int, string> sync = ResourceStrings.cache;
			try
			{
				Monitor.Enter(sync, ref lockTaken);
				// Setup runs on the first call, or on the first call after the reader was
				// released; other calls reuse derivedKey.
				if (ResourceStrings.reader == null)
				{
					Assembly assembly = Assembly.GetExecutingAssembly();
					ResourceStrings.state = ResourceStrings.state | -1841849424 - seedA ^ seedB;
					// The resource name is assembled from pairs of characters packed into ints,
					// taking the low or high half first as each line shows.
					StringBuilder name = new StringBuilder();
					int chars = seedA + 1442436923 - seedB;
					name.Append((char)chars).Append((char)(chars >> 16));
					chars = (-1781328331 ^ seedA) + seedB;
					name.Append((char)chars).Append((char)(chars >> 16));
					chars = seedA + 1442174782 - seedB;
					name.Append((char)(chars >> 16)).Append((char)chars);
					chars = 1781393860 ^ seedA ^ seedB;
					name.Append((char)chars).Append((char)(chars >> 16));
					chars = -367695673 - seedA + seedB;
					name.Append((char)chars).Append((char)(chars >> 16));
					chars = seedA ^ 1781197262 ^ seedB;
					name.Append((char)(chars >> 16)).Append((char)chars);
					chars = -1840230859 - seedA - seedB;
					name.Append((char)chars);
					Stream stream = assembly.GetManifestResourceStream(name.ToString());
					ResourceStrings.reader = new ResourceReader(stream);
					// A non-zero header size means one key block shared by every entry. Zero means
					// entries may carry their own key, with keyLength either fixed or -1 for a
					// size read per entry.
					short keySize = (short)(ResourceStrings.reader.ReadShort() ^ (short)~-(-~~-~-~((-1244656094 ^ seedA) + seedB)));
					if (keySize != 0)
					{
						ResourceStrings.sharedKey = ResourceStrings.reader.ReadBytes(keySize);
					}
					else
					{
						ResourceStrings.keyLength = (short)(ResourceStrings.reader.ReadShort() ^ (short)(-~~-(-~-~~(seedA + 904891312 - seedB))));
					}
					ResourceStrings.publicKeyToken = ResourceStrings.GetPublicKeyToken(ResourceStrings.GetAssemblyName(assembly));
					key = ResourceStrings.initialKey;
					// Cleared after it is read, so initialKey feeds the derivation only once.
					ResourceStrings.initialKey = 0;
					key ^= -1730084646 - seedA ^ seedB;
					int step = (1244645459 ^ seedA) - seedB;
					int hash = key + ((-1088380548 ^ seedA) - seedB) ^ 826087494 - seedA + seedB;
					cd.cg sequence = new cd.cg(1840239056 + seedA | seedB);
					sequence.bpl = hash;
					// Every value from the sequence is mixed into hash, and the cursor's cleanup
					// call runs in finally even if iteration throws.
					ICursor<int> cursor = ((ICursorSource2<int>)sequence).GetEnumerator();
					try
					{
						while (cursor.Advance())
						{
							int value = cursor.CurrentValue();
							hash ^= value - step;
							step -= hash + 3 >> 8;
						}
					}
					finally
					{
						if (cursor != null)
						{
							cursor.__nceb565489cef4208e4087386();
						}
					}
					key ^= -~-~-~~-~((seedA ^ -526010041) - seedB);
					key += (seedA ^ 1244650851 ^ seedB) * hash % (1867980735 + seedA + seedB);
					ResourceStrings.derivedKey = key;
					ResourceStrings.state = ResourceStrings.state & -636467144 - seedA + seedB ^ (1244648266 ^ seedA ^ seedB);
					if (((int)ResourceStrings.flags & ~-(-~~-(-~-~~(-904902474 - seedA + seedB)))) == 0)
					{
						ResourceStrings.state = seedA + 904863124 ^ seedB;
					}
				}
				else
				{
					key = ResourceStrings.derivedKey;
				}
				// In this state the method returns a short fixed string instead of reading any
				// entry.
				if (ResourceStrings.state == (seedA ^ 1242604820) - seedB)
				{
					char[] format = new char[3];
					format[0] = (char)(-1840239002 - seedA ^ seedB);
					format[1] = '0';
					format[2] = (char)(904902546 + seedA - seedB);
					return new string(format);
				}
				// The entry offset is the id mixed with constants and the key, so for a given
				// derived key the same id always maps to the same stream position.
				int offset = id ^ (seedA ^ 695363565 ^ seedB) ^ key;
				offset ^= seedA + -741476220 + seedB;
				ResourceStrings.reader.GetStream().Position = offset;
				if (ResourceStrings.sharedKey != null)
				{
					keyBytes = ResourceStrings.sharedKey;
				}
				else
				{
					short size;
					// A keyLength of -1 reads a per-entry size whose encoding also depends on
					// offset. A size of 0 yields null keyBytes.
					if (ResourceStrings.keyLength == -1)
					{
						size = (short)(ResourceStrings.reader.ReadShort() ^ (seedA ^ -1244642648 ^ seedB) ^ offset);
					}
					else
					{
						size = ResourceStrings.keyLength;
					}
					if (size == 0)
					{
						keyBytes = null;
					}
					else
					{
						keyBytes = ResourceStrings.reader.ReadBytes(size);
						for (int i = 0; i != keyBytes.Length; i++)
						{
							// Per-entry key bytes are unmasked with derivedKey, cycling through
							// its four bytes. For example, i = 5 shifts by (3 & 5) << 3 = 8, which
							// uses the second-lowest byte.
							keyBytes[i] ^= (byte)(ResourceStrings.derivedKey >> ((3 & i) << 3));
						}
					}
				}
				// The length word also carries flag bits that are tested after the lock is
				// released; one reserved value marks a redirect instead of data.
				length = ResourceStrings.reader.ReadInt() ^ offset ^ -~-~-~~-(-~~(seedA + 1271907728 + seedB)) ^ key;
				if (length == (-904902460 - seedA | seedB))
				{
					// Redirect: four bytes give the target id in a shuffled byte order, combined
					// with the negated key mix, and then the loop restarts.
					byte[] redirect = ResourceStrings.reader.ReadBytes(4);
					id = (-1412446846 ^ seedA) - seedB ^ key;
					id = (redirect[2] | redirect[3] << 16 | redirect[0] << 8 | redirect[1] << 24) ^ -id;
					redirected = true;
					continue;
				}
				expected = seedA + 903298744 ^ seedB;
				// state is copied under the lock so that the later checks all use one consistent
				// value.
				stateCopy = ResourceStrings.state;
				check = stateCopy - 12;
				rawLength = length;
				// Strips the flag bits so that only the data length reaches ReadBytes.
				length &= -636467003 - seedA + seedB;
				data = ResourceStrings.reader.ReadBytes(length);
				token = ResourceStrings.publicKeyToken;
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(sync);
				}
			}
			bool isAscii = (rawLength & 1441773370 + seedA - seedB) != 0;
			bool compressed = (rawLength & (seedA ^ -170904010) + seedB) != 0;
			bool noCache = (rawLength & seedA + -1242581190 - seedB) != 0;
			byte[] salt = keyBytes;
			byte[] buffer = data;
			byte first = salt[1];
			int count = buffer.Length;
			// A chained stream cipher. Each output byte depends on the previous ciphertext byte,
			// because previous takes the original current. A linear congruential generator
			// supplies two bytes per step: its low byte at an even i and its high byte at the
			// following odd i.
			byte previous = (byte)(11 + count ^ first + 7);
			uint generator = (salt[0] | (uint)salt[2] << 8) + ((uint)previous << 3);
			ushort bits = 0;
			for (int i = 0; i < count; i++)
			{
				if ((1 & i) == 0)
				{
					generator = generator * (uint)(-904688445 - seedA + seedB) + (uint)(907433469 + seedA - seedB);
					bits = (ushort)(generator >> 16);
				}
				byte low = (byte)bits;
				bits >>= 8;
				byte current = buffer[i];
				buffer[i] = (byte)(first ^ current ^ 3 + previous ^ low);
				previous = current;
			}
			data = buffer;
			// A second mask comes from the public key token, with each byte rotated left by three
			// (0x81 becomes 0x0C) and repeated every eight bytes. It is applied when a token
			// exists and stateCopy equals expected, or when there is no token and they differ.
			if (token != null != !(stateCopy == expected))
			{
				for (int i = 0; i < length; i++)
				{
					byte mask = token[i & 7];
					mask = (byte)(mask << 3 | mask >> 5);
					data[i] = (byte)(data[i] ^ mask);
				}
			}
			byte[] output;
			int outputLength;
			if (!compressed)
			{
				output = data;
				outputLength = length;
			}
			else
			{
				// Compressed entries start with a four-byte output length in shuffled byte order,
				// so decompression starts reading at index 4.
				outputLength = data[2] | data[0] << 16 | data[3] << 8 | data[1] << 24;
				output = new byte[outputLength];
				ResourceStrings.Decompress(data, 4, output);
			}
			// ASCII entries widen each byte to a char, and other entries are read as UTF-16
			// little-endian. The ASCII path also requires check to still match the value taken
			// under the lock.
			if (isAscii && check == expected - 12)
			{
				char[] characters = new char[outputLength];
				for (int i = 0; i < outputLength; i++)
				{
					characters[i] = (char)output[i];
				}
				text = new string(characters);
			}
			else
			{
				text = Encoding.Unicode.GetString(output, 0, output.Length);
			}
			// check and the expected value go through the same transform, so they stay equal
			// whenever stateCopy equaled expected. If they differ, text is replaced by a number
			// formatted from length and id.
			check += -904902331 - seedA + seedB + (check & 3) << 5;
			if (check != expected - 12 + ((seedA + 904902481 ^ seedB) + (expected - 12 & 3) << 5))
			{
				int number = length + id ^ -1839302490 - seedA - seedB ^ check & (1244646595 ^ seedA ^ seedB);
				StringBuilder format = new StringBuilder();
				int formatChar = -1840238970 - seedA - seedB;
				format.Append((char)(byte)formatChar);
				text = number.ToString(format.ToString());
			}
			// Entries flagged noCache, and calls with storeInCache false, skip interning and
			// caching, so those entries are decoded again on each lookup.
			if (!noCache & storeInCache)
			{
				text = string.Intern(text);
				ResourceStrings.cache[id] = text;
				// At a set cache count, the reader and key material are dropped under the lock. A
				// later miss finds reader null and reopens the resource.
				if (ResourceStrings.cache.Count == 1840244877 + seedA + seedB)
				{
					bool released = false;
					ConcurrentDictionary<int, string> releaseSync = ResourceStrings.cache;
					try
					{
						Monitor.Enter(releaseSync, ref released);
						ResourceStrings.reader.Dispose();
						ResourceStrings.reader = null;
						ResourceStrings.sharedKey = null;
						ResourceStrings.publicKeyToken = null;
					}
					finally
					{
						if (released)
						{
							Monitor.Exit(releaseSync);
						}
					}
				}
			}
			return text;
		}
	}
	/// <summary>
	/// Falls back to parsing FullName when GetName throws.
	/// </summary>
	private static AssemblyName GetAssemblyName(Assembly assembly)
	{
		AssemblyName result;
		try
		{
			result = assembly.GetName();
		}
		catch
		{
			result = new AssemblyName(assembly.FullName);
		}
		return result;
	}
	/// <summary>
	/// An empty token is treated as no token, so the token mask step only ever sees null or a
	/// non-empty array.
	/// </summary>
	private static byte[] GetPublicKeyToken(AssemblyName assemblyName)
	{
		byte[] publicKeyToken = assemblyName.GetPublicKeyToken();
		if (publicKeyToken != null && publicKeyToken.Length == 0)
		{
			publicKeyToken = null;
		}
		return publicKeyToken;
	}
	/// <summary>
	/// LZ-style decoding. Each flag byte governs the next eight items: a set bit means a
	/// back-reference and a clear bit means a literal byte. A reference packs count (top six bits
	/// plus 3) and distance (low ten bits) into two bytes; for example, 0x08 0x05 gives count 5 and
	/// distance 5. Copying byte by byte allows overlapping runs. A distance reaching before the
	/// start ends decoding and leaves the rest of target zero.
	/// </summary>
	private static void Decompress(byte[] source, int index, byte[] target)
	{
		int written = 0;
		int flagBits = 0;
		int mask = 128;
		int length = target.Length;
		while (written < length)
		{
			if ((mask <<= 1) == 256)
			{
				mask = 1;
				flagBits = source[index++];
			}
			if ((flagBits & mask) != 0)
			{
				int count = (source[index] >> 2) + 3;
				int distance = (source[index] << 8 | source[index + 1]) & 1023;
				index += 2;
				int from = written - distance;
				if (from < 0)
				{
					return;
				}
				while (--count >= 0 && written < length)
				{
					target[written++] = target[from++];
				}
			}
			else
			{
				target[written++] = source[index++];
			}
		}
	}
	private static int initialKey;
	private static ConcurrentDictionary<int, string> cache;
	private static ae flags;
	private static byte[] sharedKey;
	private static short keyLength;
	private static byte[] publicKeyToken;
	private static int state;
	private static ResourceReader reader;
	private static int derivedKey;
	/// <summary>
	/// A little-endian reader over the resource stream; one four-byte scratch buffer serves both
	/// ReadShort and ReadInt.
	/// </summary>
	private sealed class ResourceReader
	{
        public ResourceReader(Stream stream)
		{
			this.stream = stream;
			this.buffer = new byte[4];
		}
		public Stream GetStream()
		{
			return this.stream;
		}
		public short ReadShort()
		{
			this.Fill(2);
			return (short)((int)this.buffer[0] | ((int)this.buffer[1] << 8));
		}
		public int ReadInt()
		{
			this.Fill(4);
			return (int)this.buffer[0] | ((int)this.buffer[1] << 8) | ((int)this.buffer[2] << 16) | ((int)this.buffer[3] << 24);
		}
		private static void ThrowEndOfStream()
		{
			throw new EndOfStreamException();
		}
		/// <summary>
		/// Loops until count bytes are in the buffer, because Read may return fewer. Reaching the
		/// end of the stream throws EndOfStreamException instead of returning partial data.
		/// </summary>
		private void Fill(int count)
		{
			int offset = 0;
			int read = 0;
			if (count == 1)
			{
				if ((read = this.stream.ReadByte()) == -1)
				{
					ResourceReader.ThrowEndOfStream();
				}
				this.buffer[0] = (byte)read;
				return;
			}
			do
			{
				if ((read = this.stream.Read(this.buffer, offset, count - offset)) == 0)
				{
					ResourceReader.ThrowEndOfStream();
				}
				offset += read;
			}
			while (offset < count);
		}
		/// <summary>
		/// Clears the fields before closing the stream, so a second call does nothing.
		/// </summary>
		public void Dispose()
		{
			Stream stream = this.stream;
			this.stream = null;
			if (stream != null)
			{
				stream.Close();
			}
			this.buffer = null;
		}
		/// <summary>
		/// Unlike Fill, a short stream is not an error here: the array is trimmed to the bytes
		/// actually read.
		/// </summary>
		public byte[] ReadBytes(int count)
		{
			if (count < 0)
			{
				throw new ArgumentOutOfRangeException();
			}
			byte[] array = new byte[count];
			int num = 0;
			int num2;
			while ((num2 = this.stream.Read(array, num, count)) != 0)
			{
				num += num2;
				count -= num2;
				if (count <= 0)
				{
					break;
				}
			}
			if (num != array.Length)
			{
				byte[] array2 = new byte[num];
				Buffer.BlockCopy(array, 0, array2, 0, num);
				array = array2;
			}
			return array;
		}
		private Stream stream;
		private byte[] buffer;
	}
}
