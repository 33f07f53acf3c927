using System.Collections.Generic;
using System.Linq;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Entities;

namespace PriteTra.Entities
{
	/// <summary>
	/// The values of the lists (VCLib.ENUMS by ENUM_TYPES), read from the database at start: this[type] gives the
	/// list by its name (ENUM_TYPES.Description) with its values in TYPES_OF_ENUM (by code), this[type, code] a
	/// value. The host registers it under Key; a schema may put its own class there (AKUZ.Entities.EnumHolder).
	/// The running one is CurrentHolder.
	/// </summary>
	public class BaseEnumHolder : BaseObjectHolder<string, ENUM_TYPES>
	{
		public static readonly ComponentKey Key = new ComponentKey("PriteTra", "EnumHolder");

		private const string ValuesKey = "BaseEnumHolder.values";

		private static BaseEnumHolder current;

		private Dictionary<string, Dictionary<int, ENUMS>> byCode = new Dictionary<string, Dictionary<int, ENUMS>>();
		private Dictionary<object, ENUMS> byKey = new Dictionary<object, ENUMS>();

		public BaseEnumHolder()
		{
			Description = "Enums";
			storedEntity = ENUM_TYPES._Entity;
		}

		/// <summary>
		/// The running enum holder of this process; null before it started.
		/// </summary>
		public static BaseEnumHolder CurrentHolder
		{
			get { return current; }
		}

		#region Codes

		/// <summary>
		/// Codes of the lists PaymentType, TransportType, HospitalizationReason, HospitalizationType and of the
		/// choice HospitalisationType (operative: 0 planned, 1 emergency, 2 other) that entities set by code.
		/// </summary>
		public static class _PaymentType
		{
			public const int _1 = 1;
		}

		public static class _TransportType
		{
			public const int _3 = 3;
		}

		public static class _HospitalizationReason
		{
			public const int _1 = 1;
		}

		public static class _HospitalizationType
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

		public static class _HospitalizationTypeOpertiv
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		#endregion

		protected override string GetHashKey(ENUM_TYPES obj)
		{
			return obj.Description.Value;
		}

		protected override PathsCollection GetRequiredAttributes()
		{
			var paths = base.GetRequiredAttributes();
			paths.Add(Step.All);
			return paths;
		}

		/// <summary>
		/// The value of the list enumType with the code; null when there is none.
		/// </summary>
		public ENUMS this[string enumType, int code]
		{
			get
			{
				AcquireReaderLock();
				try
				{
					Dictionary<int, ENUMS> values;
					ENUMS value;
					return enumType != null && byCode.TryGetValue(enumType, out values) && values.TryGetValue(code, out value) ? value : null;
				}
				finally
				{
					ReleaseReaderLock();
				}
			}
		}

		/// <summary>
		/// The value of the list with the code as an object of the apartment (to be linked from its objects), with
		/// the attributes read here; the holder's own object when apartment is null; null for a null code.
		/// </summary>
		public ENUMS this[string enumType, int? code, Apartment apartment]
		{
			get { return code.HasValue ? InApartment(this[enumType, code.Value], apartment) : null; }
		}

		/// <summary>
		/// The value of the list enumType whose alias (ENUMS.Alias) is alias; null when there is none.
		/// </summary>
		public ENUMS this[string enumType, string alias]
		{
			get
			{
				AcquireReaderLock();
				try
				{
					Dictionary<int, ENUMS> values;
					if (enumType == null || alias == null || !byCode.TryGetValue(enumType, out values))
						return null;
					return values.Values.FirstOrDefault(v => !v.Alias.IsNull && v.Alias.Value == alias);
				}
				finally
				{
					ReleaseReaderLock();
				}
			}
		}

		/// <summary>
		/// The holder's object of the value that obj stands for (the same key), with all its attributes read; null
		/// when obj is null or unknown.
		/// </summary>
		public ENUMS GetSuchEnumObject(ENUMS obj)
		{
			if (obj == null || obj.PrimaryKey == null)
				return null;
			AcquireReaderLock();
			try
			{
				ENUMS value;
				return byKey.TryGetValue(obj.PrimaryKey, out value) ? value : null;
			}
			finally
			{
				ReleaseReaderLock();
			}
		}

		private static ENUMS InApartment(ENUMS value, Apartment apartment)
		{
			if (value == null || apartment == null || value.Apartment == apartment)
				return value;
			var copy = (ENUMS)apartment.GetInstance(ENUMS._Entity, value.PrimaryKey);
			if (ReferenceEquals(copy, value))
				return copy;
			foreach (Field field in value.Fields)
			{
				var description = field.Description;
				if (!field.WasReaded || description.IsChild || description.IsLink || description.IsCalculating || !copy.Fields.Contains(field.Name))
					continue;
				var target = (Field)copy.Fields[field.Name];
				if (target.WasReaded || target.WasEdited)
					continue;
				var link = field as ObjectField;
				if (link != null)
					((ObjectField)target).LoadKey(link.Key);
				else
					target.RestoreState(field.RawValue, false, true);
			}
			return copy;
		}

		/// <summary>
		/// Reads the lists (base) and then all values, which go into the TYPES_OF_ENUM of their list by code.
		/// </summary>
		protected override void OnLoad(Dictionary<string, object> data)
		{
			base.OnLoad(data);
			var types = data.Values.OfType<List<ENUM_TYPES>>().FirstOrDefault() ?? new List<ENUM_TYPES>();
			var query = new Query(ENUMS._Entity) { Apartment = types.Count > 0 ? types[0].Apartment : new Apartment() };
			query.ReturnAttributes.Add(Step.All);
			query.ReturnAttributes.Add(ENUMS.sipEnumTypeID);
			var values = query.Run().OfType<ENUMS>().OrderBy(e => e.Code.IsNull ? int.MinValue : e.Code.Value).ToList();
			var table = new Dictionary<string, Dictionary<int, ENUMS>>();
			foreach (var type in types)
			{
				var own = values.Where(v => Equals(((ObjectField)v.Fields[ENUMS.pEnumTypeID]).Key, type.PrimaryKey)).ToList();
				type.TYPES_OF_ENUM.Load(own.Cast<BaseObject>());
				var name = GetHashKey(type);
				if (name == null)
					continue;
				var codes = new Dictionary<int, ENUMS>();
				foreach (var value in own)
				{
					if (!value.Code.IsNull && !codes.ContainsKey(value.Code.Value))
						codes.Add(value.Code.Value, value);
				}
				table[name] = codes;
			}
			data[ValuesKey] = new KeyValuePair<Dictionary<string, Dictionary<int, ENUMS>>, List<ENUMS>>(table, values);
		}

		protected override void OnStart(Dictionary<string, object> data)
		{
			base.OnStart(data);
			object loaded;
			if (data != null && data.TryGetValue(ValuesKey, out loaded))
			{
				var pair = (KeyValuePair<Dictionary<string, Dictionary<int, ENUMS>>, List<ENUMS>>)loaded;
				byCode = pair.Key;
				byKey = pair.Value.Where(v => v.PrimaryKey != null).GroupBy(v => v.PrimaryKey).ToDictionary(g => g.Key, g => g.First());
			}
			current = this;
		}

		protected override void OnUnload()
		{
			base.OnUnload();
			byCode = new Dictionary<string, Dictionary<int, ENUMS>>();
			byKey = new Dictionary<object, ENUMS>();
			if (current == this)
				current = null;
		}
	}
}
