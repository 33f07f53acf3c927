/*
 * Keeps BER objects in order, builds them by parsing consecutive TLVs from raw bytes, joins their
 * encodings, and returns the first child with a given tag and class, or null.
 */
using System;
using System.Collections.Generic;

namespace AKUZ.SmartCard.BER
{
	public class BERSequence : List<BERObject>
	{
		public BERSequence()
		{
		}

		public BERSequence(params BERObject[] children)
		{
			if (children != null)
			{
				this.AddRange(children);
			}
		}

		public BERSequence(CByte raw_data, int index = 0)
		{
			// Parsing continues while at least two bytes remain from index; each Parse call moves
			// index past one object.
			while (index + 1 < raw_data.Length)
			{
				this.Add(BERObject.Parse(raw_data, ref index));
			}
		}

		public CByte Encode()
		{
			CByte ret_val = 0;
			this.ForEach(delegate(BERObject x)
			{
				ret_val += x.RawValue;
			});
			return ret_val;
		}

		public BERObject FindByTagFirst(int identifier, BERTagType type = BERTagType.Application)
		{
			List<BERObject> result = new List<BERObject>();
			foreach (BERObject i in this)
			{
				if (i.Tag.Identifier == identifier && i.Tag.Type == type)
				{
					result.Add(i);
				}
			}
			BERObject result2;
			if (result.Count > 0)
			{
				result2 = result[0];
			}
			else
			{
				result2 = null;
			}
			return result2;
		}
	}
}
