using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;

namespace FIAS.Server
{
	/// <summary>
	/// A forward-only IDataReader over a FIAS/GAR XML file: each element under the root is a row, its attributes the
	/// columns. The columns are the attribute names the subclass gives, in that order (the ordinals of the bulk copy's
	/// column mappings); attribute names match case-insensitively (FIAS writes AOGUID, the mappings AoGuid or
	/// AOGUID). Values are strings as in the file, DBNull when the attribute is missing; the bulk copy converts them
	/// to the column types.
	/// </summary>
	internal abstract class XmlDataReader : IDataReader
	{
		private readonly XmlReader reader;
		private readonly string[] columns;
		private readonly Dictionary<string, int> ordinals = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
		private readonly object[] values;
		private bool closed;

		protected XmlDataReader(XmlReader reader, params string[] columns)
		{
			this.reader = reader;
			this.columns = columns;
			values = new object[columns.Length];
			for (var i = 0; i < columns.Length; i++)
				ordinals[columns[i]] = i;
		}

		/// <summary>
		/// Rows read so far.
		/// </summary>
		public long RowsRead { get; private set; }

		public bool Read()
		{
			if (closed)
				return false;
			while (reader.Read())
			{
				if (reader.NodeType != XmlNodeType.Element || reader.Depth != 1)
					continue;
				for (var i = 0; i < values.Length; i++)
					values[i] = DBNull.Value;
				if (reader.MoveToFirstAttribute())
				{
					do
					{
						int ordinal;
						if (ordinals.TryGetValue(reader.LocalName, out ordinal))
							values[ordinal] = reader.Value;
					}
					while (reader.MoveToNextAttribute());
					reader.MoveToElement();
				}
				RowsRead++;
				return true;
			}
			return false;
		}

		public int FieldCount
		{
			get { return columns.Length; }
		}

		public object GetValue(int i)
		{
			return values[i];
		}

		public string GetName(int i)
		{
			return columns[i];
		}

		public int GetOrdinal(string name)
		{
			int ordinal;
			if (!ordinals.TryGetValue(name, out ordinal))
				throw new IndexOutOfRangeException(name);
			return ordinal;
		}

		public bool IsDBNull(int i)
		{
			return values[i] == DBNull.Value;
		}

		public int GetValues(object[] target)
		{
			var n = Math.Min(target.Length, values.Length);
			Array.Copy(values, target, n);
			return n;
		}

		public object this[int i]
		{
			get { return values[i]; }
		}

		public object this[string name]
		{
			get { return values[GetOrdinal(name)]; }
		}

		public Type GetFieldType(int i)
		{
			return typeof(string);
		}

		public string GetDataTypeName(int i)
		{
			return "string";
		}

		public string GetString(int i)
		{
			return (string)values[i];
		}

		public bool GetBoolean(int i) { return Convert.ToBoolean(values[i]); }
		public byte GetByte(int i) { return Convert.ToByte(values[i]); }
		public char GetChar(int i) { return Convert.ToChar(values[i]); }
		public DateTime GetDateTime(int i) { return Convert.ToDateTime(values[i]); }
		public decimal GetDecimal(int i) { return Convert.ToDecimal(values[i]); }
		public double GetDouble(int i) { return Convert.ToDouble(values[i]); }
		public float GetFloat(int i) { return Convert.ToSingle(values[i]); }
		public Guid GetGuid(int i) { return new Guid((string)values[i]); }
		public short GetInt16(int i) { return Convert.ToInt16(values[i]); }
		public int GetInt32(int i) { return Convert.ToInt32(values[i]); }
		public long GetInt64(int i) { return Convert.ToInt64(values[i]); }

		public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
		{
			throw new NotSupportedException();
		}

		public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
		{
			throw new NotSupportedException();
		}

		public IDataReader GetData(int i)
		{
			throw new NotSupportedException();
		}

		public DataTable GetSchemaTable()
		{
			throw new NotSupportedException();
		}

		public bool NextResult()
		{
			return false;
		}

		public int Depth
		{
			get { return 0; }
		}

		public bool IsClosed
		{
			get { return closed; }
		}

		public int RecordsAffected
		{
			get { return -1; }
		}

		public void Close()
		{
			closed = true;
		}

		public void Dispose()
		{
			Close();
		}
	}
}
