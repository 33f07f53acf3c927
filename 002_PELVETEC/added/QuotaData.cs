using System;
using System.Collections.Generic;
using System.IO;

namespace PELVETEC.Processes
{
	/// <summary>
	/// The quota of a resource's schedule for one day and channel, as the registration server keeps it and the
	/// client asks for it: places by entry kind (1 primary, 2 urgent, 3 planned), free and paid, and the kind of
	/// the values (Type 1: numbers of places; otherwise shares of the schedule's places). RemoteUsers and Groups
	/// hold the quotas of single remote users and resource groups of the remote-user and group channels. It packs
	/// itself (Pack, the reader constructor); ArrayQuotaDataWrapper packs arrays of it.
	/// </summary>
	[Serializable]
	public class QuotaData
	{
		public QuotaData(decimal number1, decimal number2, decimal number3, decimal paidNumber1, decimal paidNumber2, decimal paidNumber3, int type)
		{
			Number1 = number1;
			Number2 = number2;
			Number3 = number3;
			PaidNumber1 = paidNumber1;
			PaidNumber2 = paidNumber2;
			PaidNumber3 = paidNumber3;
			Type = type;
		}

		/// <summary>
		/// Reads a quota that Pack wrote.
		/// </summary>
		public QuotaData(BinaryReader reader)
		{
			Number1 = reader.ReadDecimal();
			Number2 = reader.ReadDecimal();
			Number3 = reader.ReadDecimal();
			PaidNumber1 = reader.ReadDecimal();
			PaidNumber2 = reader.ReadDecimal();
			PaidNumber3 = reader.ReadDecimal();
			Type = reader.ReadInt32();
			RemoteUsers = ReadDictionary(reader);
			Groups = ReadDictionary(reader);
		}

		public decimal Number1 { get; set; }

		public decimal Number2 { get; set; }

		public decimal Number3 { get; set; }

		public decimal PaidNumber1 { get; set; }

		public decimal PaidNumber2 { get; set; }

		public decimal PaidNumber3 { get; set; }

		public int Type { get; set; }

		/// <summary>
		/// The quotas of remote users by their ID (remote-user channel), or null.
		/// </summary>
		public Dictionary<Guid, QuotaData> RemoteUsers { get; set; }

		/// <summary>
		/// The quotas of resource groups by their ID (group channel), or null.
		/// </summary>
		public Dictionary<Guid, QuotaData> Groups { get; set; }

		public void Pack(BinaryWriter writer)
		{
			writer.Write(Number1);
			writer.Write(Number2);
			writer.Write(Number3);
			writer.Write(PaidNumber1);
			writer.Write(PaidNumber2);
			writer.Write(PaidNumber3);
			writer.Write(Type);
			WriteDictionary(writer, RemoteUsers);
			WriteDictionary(writer, Groups);
		}

		private static void WriteDictionary(BinaryWriter writer, Dictionary<Guid, QuotaData> dictionary)
		{
			if (dictionary == null)
			{
				writer.Write(false);
				return;
			}
			writer.Write(true);
			writer.Write(dictionary.Count);
			foreach (KeyValuePair<Guid, QuotaData> pair in dictionary)
			{
				writer.Write(pair.Key.ToByteArray());
				pair.Value.Pack(writer);
			}
		}

		private static Dictionary<Guid, QuotaData> ReadDictionary(BinaryReader reader)
		{
			if (!reader.ReadBoolean())
				return null;
			int count = reader.ReadInt32();
			if (count < 0)
				throw new InvalidDataException("Negative dictionary length.");
			var dictionary = new Dictionary<Guid, QuotaData>();
			for (int i = 0; i < count; i++)
			{
				var key = new Guid(reader.ReadBytes(16));
				dictionary[key] = new QuotaData(reader);
			}
			return dictionary;
		}
	}
}
