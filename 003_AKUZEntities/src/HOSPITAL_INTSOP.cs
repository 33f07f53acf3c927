/*
 * Presents an AKUZ entity whose SINDR and SUBSINDR values are choice fields, alongside integer
 * fields, an identifier and a HOSPITAL_BREE link. Each property fetches its field from the
 * inherited Fields collection by constant key and casts it. The permitted codes for the two choice
 * fields are listed in the nested _SINDR and _SUBSINDR classes. GetInstance resolves _Entity
 * through an Apartment or BaseObject and casts to this class. The KernelGetObject overrides create
 * HOSPITAL_INTSOP objects.
 */
using System;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Entities;
using Fields = PriteTra.Common.Fields;


namespace AKUZ.Entities
{
	/// <summary>
	/// Сопутствующие синдромы для ИЭЛ
	/// </summary>
	[Serializable()]
    public class HOSPITAL_INTSOP : AKUZDataObject
    {

		#region Объявление полей
	    /// <summary>
	    /// Keys for the Fields indexer. The two ch keys are read as ChoiceField and the pb key as
	    /// an object value.
	    /// </summary>
	    public const string aHospitalIntsopID = "HospitalIntsopID";
		public const string aNREC = "NREC";
		public const string aINTNUM = "INTNUM";
		public const string aSONREC = "SONREC";
		public const string chSINDR = "SINDR";
		public const string chSUBSINDR = "SUBSINDR";
		public const string pbRee = "bRee";
		#endregion

		#region Путь к интерфейсному файлу (если потребуется), путь к БД
        public const string ObjectDescription = "Сопутствующие синдромы для ИЭЛ";
		/// <summary>
		/// The public constructor repeats this text as a literal; changing only one makes
		/// GetInstance and new HOSPITAL_INTSOP() name different entities.
		/// </summary>
		public const string _Entity = "AKUZ" + "." + "HOSPITAL_INTSOP";
		#endregion


		#region Конструкторы
		public HOSPITAL_INTSOP() : base("AKUZ" + "." + "HOSPITAL_INTSOP")
		{
		}

		protected HOSPITAL_INTSOP(string DataName) : base(DataName)
		{
		}


		protected 
		 HOSPITAL_INTSOP(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// Deserialization constructor with the signature the base accepts.
		/// </summary>
		protected 
		 HOSPITAL_INTSOP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}


		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new HOSPITAL_INTSOP(od, apartment, pkValue);
		}

		/// <summary>
		/// The copy reuses this object's DataName instead of _Entity.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new HOSPITAL_INTSOP(this.DataName);
		}

		#endregion

		
		#region Быстрый доступ к полям
		public Fields.GuidField HospitalIntsopID
		{
			get
			{
				return (Fields.GuidField)Fields[aHospitalIntsopID];
			}
		}

		public Fields.IntField NREC
		{
			get
			{
				return (Fields.IntField)Fields[aNREC];
			}
		}

		public Fields.IntField INTNUM
		{
			get
			{
				return (Fields.IntField)Fields[aINTNUM];
			}
		}

		public Fields.IntField SONREC
		{
			get
			{
				return (Fields.IntField)Fields[aSONREC];
			}
		}

		public Fields.ChoiceField SINDR
		{
			get
			{
				return (Fields.ChoiceField)Fields[chSINDR];
			}
		}

		public Fields.ChoiceField SUBSINDR
		{
			get
			{
				return (Fields.ChoiceField)Fields[chSUBSINDR];
			}
		}

		public HOSPITAL_BREE bRee
		{
			get
			{
				// Null gives null; a value that is not a HOSPITAL_BREE throws
				// InvalidCastException.
				return (HOSPITAL_BREE)Fields[pbRee].Value;
			}
			set
			{
				Fields[pbRee].Value = value;
			}
		}

		#endregion


		#region Инициализация для выбора сущности

		/// <summary>
		/// Without arguments this overload runs with isNew true. A null apartment uses BaseObject.
		/// </summary>
		public static HOSPITAL_INTSOP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (HOSPITAL_INTSOP)BaseObject.GetInstance(_Entity, isNew);
			else
				return (HOSPITAL_INTSOP)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any first argument not typed bool, for example a Guid, resolves here as the primary key.
		/// </summary>
		public static HOSPITAL_INTSOP GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (HOSPITAL_INTSOP)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (HOSPITAL_INTSOP)apartment.GetInstance(_Entity, primaryKey);
		}


		#endregion

	   		#region Объявления escape-идентификаторов сложных объектов
		/// <summary>
		/// StepString copies of the field names, kept textually equal to the constants.
		/// </summary>
		public static readonly StepString siaHospitalIntsopID = new StepString("HospitalIntsopID");
		public static readonly StepString siaNREC = new StepString("NREC");
		public static readonly StepString siaINTNUM = new StepString("INTNUM");
		public static readonly StepString siaSONREC = new StepString("SONREC");
		public static readonly StepString sichSINDR = new StepString("SINDR");
		public static readonly StepString sichSUBSINDR = new StepString("SUBSINDR");
		public static readonly StepString sipbRee = new StepString("bRee");
				#endregion

				#region Значения переменных выбора chSINDR
		/// <summary>
		/// SINDR codes run from 1 to 7 with no gaps and no zero.
		/// </summary>
		public static class _SINDR
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
		}
		#endregion

		#region Значения переменных выбора chSUBSINDR
		/// <summary>
		/// SUBSINDR includes 0 as a named value. It is declared last, which has no effect on the
		/// values.
		/// </summary>
		public static class _SUBSINDR
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _0 = 0;
		}
		#endregion

			} // HOSPITAL_INTSOP.cs
}
