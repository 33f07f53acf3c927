/*
 * Gives typed access to one AKUZ entity whose values sit in the inherited Fields collection,
 * reached by the string keys declared below. Each accessor property looks up its key and casts the
 * result to a concrete field type. The bRee property instead reads and writes the Value of its
 * field as a HOSPITAL_BREE object. The static GetInstance methods pass the name in _Entity to an
 * Apartment, or to the static BaseObject lookup when no apartment is given, and cast what comes
 * back to this class. The KernelGetObject overrides build new instances of this class.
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
	/// Данные о сопутствующих заболеваниях
	/// </summary>
	[Serializable()]
    public class HOSPITAL_BSOP : AKUZDataObject
    {

		#region Объявление полей
	    /// <summary>
	    /// Keys for the inherited Fields indexer. Each getter casts the field under its key to one
	    /// fixed type, so if a key's field has a different type, that getter throws
	    /// InvalidCastException instead of returning null.
	    /// </summary>
	    public const string aHospitalBsopID = "HospitalBsopID";
		public const string aNREC = "NREC";
		public const string aSONREC = "SONREC";
		public const string aMES = "MES";
		public const string aPOCL = "POCL";
		public const string aMKB = "MKB";
		public const string aMESPRICE = "MESPRICE";
		public const string aFACPRICE = "FACPRICE";
		public const string aformula = "formula";
		public const string aMespricem = "Mespricem";
		public const string aFedstand = "Fedstand";
		public const string chACT = "ACT";
		public const string pbRee = "bRee";
		#endregion

		#region Путь к интерфейсному файлу (если потребуется), путь к БД
        public const string ObjectDescription = "Данные о сопутствующих заболеваниях";
		/// <summary>
		/// This text equals the literal passed by the public constructor, and GetInstance looks
		/// objects up by it, so the two must be changed together.
		/// </summary>
		public const string _Entity = "AKUZ" + "." + "HOSPITAL_BSOP";
		#endregion


		#region Конструкторы
		public HOSPITAL_BSOP() : base("AKUZ" + "." + "HOSPITAL_BSOP")
		{
		}

		protected HOSPITAL_BSOP(string DataName) : base(DataName)
		{
		}


		protected 
		 HOSPITAL_BSOP(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// Deserialization constructor with the SerializationInfo/StreamingContext signature that
		/// the base also accepts; without it a serialized instance of this class could not be
		/// rebuilt through that constructor.
		/// </summary>
		protected 
		 HOSPITAL_BSOP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}


		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new HOSPITAL_BSOP(od, apartment, pkValue);
		}

		/// <summary>
		/// Uses this object's DataName rather than the fixed _Entity. An object made with the
		/// protected string constructor therefore hands its own name on to the copy.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new HOSPITAL_BSOP(this.DataName);
		}

		#endregion

		
		#region Быстрый доступ к полям
		public Fields.GuidField HospitalBsopID
		{
			get
			{
				return (Fields.GuidField)Fields[aHospitalBsopID];
			}
		}

		public Fields.IntField NREC
		{
			get
			{
				return (Fields.IntField)Fields[aNREC];
			}
		}

		public Fields.IntField SONREC
		{
			get
			{
				return (Fields.IntField)Fields[aSONREC];
			}
		}

		public Fields.IntField MES
		{
			get
			{
				return (Fields.IntField)Fields[aMES];
			}
		}

		public Fields.IntField POCL
		{
			get
			{
				return (Fields.IntField)Fields[aPOCL];
			}
		}

		public Fields.StringField MKB
		{
			get
			{
				return (Fields.StringField)Fields[aMKB];
			}
		}

		public Fields.DecimalField MESPRICE
		{
			get
			{
				return (Fields.DecimalField)Fields[aMESPRICE];
			}
		}

		public Fields.DecimalField FACPRICE
		{
			get
			{
				return (Fields.DecimalField)Fields[aFACPRICE];
			}
		}

		public Fields.StringField formula
		{
			get
			{
				return (Fields.StringField)Fields[aformula];
			}
		}

		public Fields.DecimalField Mespricem
		{
			get
			{
				return (Fields.DecimalField)Fields[aMespricem];
			}
		}

		public Fields.DecimalField Fedstand
		{
			get
			{
				return (Fields.DecimalField)Fields[aFedstand];
			}
		}

		public Fields.ChoiceField ACT
		{
			get
			{
				return (Fields.ChoiceField)Fields[chACT];
			}
		}

		public HOSPITAL_BREE bRee
		{
			get
			{
				// If the field's Value is null the getter returns null. A value of any other type
				// throws InvalidCastException. The setter stores the reference without a type
				// check of its own.
				return (HOSPITAL_BREE)Fields[pbRee].Value;
			}
			set
			{
				Fields[pbRee].Value = value;
			}
		}

		#endregion


		#region Инициализация для выбора сущности

		public static HOSPITAL_BSOP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject lookup. Because isNew defaults
			// to true, GetInstance() with no arguments picks this overload and asks for a new
			// object.
			if (apartment == null)
				return (HOSPITAL_BSOP)BaseObject.GetInstance(_Entity, isNew);
			else
				return (HOSPITAL_BSOP)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Chosen whenever the first argument is not typed bool. A Guid key, for example, lands
		/// here, while a literal true or false goes to the isNew overload.
		/// </summary>
		public static HOSPITAL_BSOP GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (HOSPITAL_BSOP)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (HOSPITAL_BSOP)apartment.GetInstance(_Entity, primaryKey);
		}


		#endregion

	   		#region Объявления escape-идентификаторов сложных объектов
		/// <summary>
		/// Each StepString wraps the same text as the constant with the matching suffix. Renaming a
		/// field in only one of the two lists makes them disagree.
		/// </summary>
		public static readonly StepString siaHospitalBsopID = new StepString("HospitalBsopID");
		public static readonly StepString siaNREC = new StepString("NREC");
		public static readonly StepString siaSONREC = new StepString("SONREC");
		public static readonly StepString siaMES = new StepString("MES");
		public static readonly StepString siaPOCL = new StepString("POCL");
		public static readonly StepString siaMKB = new StepString("MKB");
		public static readonly StepString siaMESPRICE = new StepString("MESPRICE");
		public static readonly StepString siaFACPRICE = new StepString("FACPRICE");
		public static readonly StepString siaformula = new StepString("formula");
		public static readonly StepString siaMespricem = new StepString("Mespricem");
		public static readonly StepString siaFedstand = new StepString("Fedstand");
		public static readonly StepString sichACT = new StepString("ACT");
		public static readonly StepString sipbRee = new StepString("bRee");
				#endregion

				#region Значения переменных выбора chACT
		/// <summary>
		/// Codes allowed in the ACT choice field. The set is sparse, with 4 to 11 among the missing
		/// values, so code testing ACT should compare against these names rather than assume a
		/// continuous range.
		/// </summary>
		public static class _ACT
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _12 = 12;
			public const int _13 = 13;
			public const int _23 = 23;
			public const int _123 = 123;
		}
		#endregion

			} // HOSPITAL_BSOP.cs
}
