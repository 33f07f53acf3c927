using System;

namespace AKUZ.SmartCard.BER
{
	/// <summary>
	/// One BER-TLV item: its tag, and either its value bytes (Data) or, for a constructed tag, the
	/// items inside it (Children). RawValue is the whole encoding, tag + length + value, built from
	/// the parts on each read.
	/// </summary>
	public class BERObject
	{
		private CByte data = new CByte();

		public BERObject()
		{
			Tag = new BERTag();
		}

		public BERTag Tag { get; set; }

		/// <summary>
		/// The items of a constructed object; null for a primitive one.
		/// </summary>
		public BERSequence Children { get; set; }

		/// <summary>
		/// The value bytes: the encoded children when there are any.
		/// </summary>
		public CByte Data
		{
			get { return Children != null ? Children.Encode() : data; }
			set { data = value ?? new CByte(); }
		}

		/// <summary>
		/// The length field of the current value.
		/// </summary>
		public BERLength Length
		{
			get { return new BERLength { Value = Data.Length }; }
		}

		public CByte RawValue
		{
			get
			{
				CByte value = Data;
				return Tag.RawValue + new BERLength { Value = value.Length }.RawValue + value;
			}
		}

		/// <summary>
		/// Reads the item that starts at index and moves index past it. The children of a constructed
		/// item are read as well.
		/// </summary>
		public static BERObject Parse(CByte raw_data, ref int index)
		{
			if (raw_data == null || index >= raw_data.Length)
				throw new Exception("Неверные данные BER-TLV. Нет данных для разбора объекта.");
			BERObject result = new BERObject();
			result.Tag = BERTag.Parse(raw_data, ref index);
			BERLength length = BERLength.Parse(raw_data, ref index);
			int count = Math.Min(length.Value, raw_data.Length - index);
			if (count < 0)
				count = 0;
			result.data = raw_data.GetRange(index, count);
			index += count;
			if (result.Tag.IsConstructed && count > 0)
				result.Children = new BERSequence(result.data);
			return result;
		}

		public override string ToString()
		{
			return RawValue.ToString();
		}
	}
}
