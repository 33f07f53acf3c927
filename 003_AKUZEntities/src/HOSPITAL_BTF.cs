/*
 * Wraps an AKUZ entity that has many string, integer and date fields behind typed properties. Each
 * property fetches its field from the inherited Fields collection by one of the constant keys and
 * casts it to the expected field class. REPST is read as a choice field with named codes in
 * _REPST, and bRee holds a HOSPITAL_BREE object as its field value. Instances come from
 * GetInstance, which resolves the _Entity name through a given Apartment or through BaseObject.
 * When the base creates copies, the KernelGetObject overrides make sure they are HOSPITAL_BTF
 * objects.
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
	/// Данные о сторонних больных
	/// </summary>
	[Serializable()]
    public class HOSPITAL_BTF : AKUZDataObject
    {

		#region Объявление полей
	    /// <summary>
	    /// Every key here is used by exactly one accessor below. A typo in a key only shows up when
	    /// that accessor is called, as a failed lookup or an InvalidCastException.
	    /// </summary>
	    public const string aHospitalBtfID = "HospitalBtfID";
		public const string aNREC = "NREC";
		public const string aSMONAME = "SMONAME";
		public const string aOGRNSMO = "OGRNSMO";
		public const string aFI = "FI";
		public const string aSI = "SI";
		public const string aRTERR = "RTERR";
		public const string aSDBEGIN = "SDBEGIN";
		public const string aSDEND = "SDEND";
		public const string aTYPEDOCPER = "TYPEDOCPER";
		public const string aDOCSER = "DOCSER";
		public const string aDOCNUM = "DOCNUM";
		public const string aORGNAME = "ORGNAME";
		public const string aPSNAME = "PSNAME";
		public const string aPFI = "PFI";
		public const string aPSI = "PSI";
		public const string aTYPESTREET = "TYPESTREET";
		public const string aTOWNSHIP = "TOWNSHIP";
		public const string aCITY = "CITY";
		public const string aSTREET = "STREET";
		public const string aHOUSE = "HOUSE";
		public const string aBUILDING = "BUILDING";
		public const string aAPART = "APART";
		/// <summary>
		/// The ch prefix marks the choice-typed field and pb the object link; the other keys use
		/// the a prefix.
		/// </summary>
		public const string chREPST = "REPST";
		public const string pbRee = "bRee";
		#endregion

		#region Путь к интерфейсному файлу (если потребуется), путь к БД
        public const string ObjectDescription = "Данные о сторонних больных";
		/// <summary>
		/// Shared by the public constructor's literal and by both GetInstance overloads; if they
		/// diverge, GetInstance resolves a different entity than new HOSPITAL_BTF() creates.
		/// </summary>
		public const string _Entity = "AKUZ" + "." + "HOSPITAL_BTF";
		#endregion


		#region Конструкторы
		public HOSPITAL_BTF() : base("AKUZ" + "." + "HOSPITAL_BTF")
		{
		}

		/// <summary>
		/// Lets a caller bind the object to a name other than _Entity. KernelGetObject() passes
		/// DataName through this constructor.
		/// </summary>
		protected HOSPITAL_BTF(string DataName) : base(DataName)
		{
		}


		protected 
		 HOSPITAL_BTF(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// Deserialization constructor required for the [Serializable] pattern whose base takes
		/// SerializationInfo and StreamingContext.
		/// </summary>
		protected 
		 HOSPITAL_BTF(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}


		/// <summary>
		/// Builds a HOSPITAL_BTF from a description, apartment and key. This keeps objects produced
		/// through this hook castable by the GetInstance methods.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new HOSPITAL_BTF(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new HOSPITAL_BTF(this.DataName);
		}

		#endregion

		
		#region Быстрый доступ к полям
		public Fields.GuidField HospitalBtfID
		{
			get
			{
				return (Fields.GuidField)Fields[aHospitalBtfID];
			}
		}

		public Fields.IntField NREC
		{
			get
			{
				return (Fields.IntField)Fields[aNREC];
			}
		}

		public Fields.StringField SMONAME
		{
			get
			{
				return (Fields.StringField)Fields[aSMONAME];
			}
		}

		public Fields.StringField OGRNSMO
		{
			get
			{
				return (Fields.StringField)Fields[aOGRNSMO];
			}
		}

		public Fields.StringField FI
		{
			get
			{
				return (Fields.StringField)Fields[aFI];
			}
		}

		public Fields.StringField SI
		{
			get
			{
				return (Fields.StringField)Fields[aSI];
			}
		}

		public Fields.IntField RTERR
		{
			get
			{
				return (Fields.IntField)Fields[aRTERR];
			}
		}

		/// <summary>
		/// SDBEGIN and SDEND are plain DateTimeField accessors, and this class does not compare
		/// them. An end date earlier than the start is not rejected here.
		/// </summary>
		public Fields.DateTimeField SDBEGIN
		{
			get
			{
				return (Fields.DateTimeField)Fields[aSDBEGIN];
			}
		}

		public Fields.DateTimeField SDEND
		{
			get
			{
				return (Fields.DateTimeField)Fields[aSDEND];
			}
		}

		public Fields.IntField TYPEDOCPER
		{
			get
			{
				return (Fields.IntField)Fields[aTYPEDOCPER];
			}
		}

		public Fields.StringField DOCSER
		{
			get
			{
				return (Fields.StringField)Fields[aDOCSER];
			}
		}

		public Fields.StringField DOCNUM
		{
			get
			{
				return (Fields.StringField)Fields[aDOCNUM];
			}
		}

		public Fields.StringField ORGNAME
		{
			get
			{
				return (Fields.StringField)Fields[aORGNAME];
			}
		}

		public Fields.StringField PSNAME
		{
			get
			{
				return (Fields.StringField)Fields[aPSNAME];
			}
		}

		public Fields.StringField PFI
		{
			get
			{
				return (Fields.StringField)Fields[aPFI];
			}
		}

		public Fields.StringField PSI
		{
			get
			{
				return (Fields.StringField)Fields[aPSI];
			}
		}

		public Fields.IntField TYPESTREET
		{
			get
			{
				return (Fields.IntField)Fields[aTYPESTREET];
			}
		}

		public Fields.StringField TOWNSHIP
		{
			get
			{
				return (Fields.StringField)Fields[aTOWNSHIP];
			}
		}

		public Fields.StringField CITY
		{
			get
			{
				return (Fields.StringField)Fields[aCITY];
			}
		}

		public Fields.StringField STREET
		{
			get
			{
				return (Fields.StringField)Fields[aSTREET];
			}
		}

		public Fields.StringField HOUSE
		{
			get
			{
				return (Fields.StringField)Fields[aHOUSE];
			}
		}

		public Fields.StringField BUILDING
		{
			get
			{
				return (Fields.StringField)Fields[aBUILDING];
			}
		}

		public Fields.StringField APART
		{
			get
			{
				return (Fields.StringField)Fields[aAPART];
			}
		}

		public Fields.ChoiceField REPST
		{
			get
			{
				return (Fields.ChoiceField)Fields[chREPST];
			}
		}

		public HOSPITAL_BREE bRee
		{
			get
			{
				// Returns null for a null Value and throws InvalidCastException for a value of
				// another type. Assigning null stores null.
				return (HOSPITAL_BREE)Fields[pbRee].Value;
			}
			set
			{
				Fields[pbRee].Value = value;
			}
		}

		#endregion


		#region Инициализация для выбора сущности

		public static HOSPITAL_BTF GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the lookup goes to the static BaseObject.GetInstance. Otherwise
			// the given apartment resolves the entity. In both cases the result is cast, so an
			// object of another type throws.
			if (apartment == null)
				return (HOSPITAL_BTF)BaseObject.GetInstance(_Entity, isNew);
			else
				return (HOSPITAL_BTF)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Overload resolution sends any non-bool first argument here. A key held in a variable of
		/// type bool would go to the isNew overload instead.
		/// </summary>
		public static HOSPITAL_BTF GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (HOSPITAL_BTF)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (HOSPITAL_BTF)apartment.GetInstance(_Entity, primaryKey);
		}


		#endregion

	   		#region Объявления escape-идентификаторов сложных объектов
		/// <summary>
		/// StepString copies of the field names, one per constant above and with the same text.
		/// </summary>
		public static readonly StepString siaHospitalBtfID = new StepString("HospitalBtfID");
		public static readonly StepString siaNREC = new StepString("NREC");
		public static readonly StepString siaSMONAME = new StepString("SMONAME");
		public static readonly StepString siaOGRNSMO = new StepString("OGRNSMO");
		public static readonly StepString siaFI = new StepString("FI");
		public static readonly StepString siaSI = new StepString("SI");
		public static readonly StepString siaRTERR = new StepString("RTERR");
		public static readonly StepString siaSDBEGIN = new StepString("SDBEGIN");
		public static readonly StepString siaSDEND = new StepString("SDEND");
		public static readonly StepString siaTYPEDOCPER = new StepString("TYPEDOCPER");
		public static readonly StepString siaDOCSER = new StepString("DOCSER");
		public static readonly StepString siaDOCNUM = new StepString("DOCNUM");
		public static readonly StepString siaORGNAME = new StepString("ORGNAME");
		public static readonly StepString siaPSNAME = new StepString("PSNAME");
		public static readonly StepString siaPFI = new StepString("PFI");
		public static readonly StepString siaPSI = new StepString("PSI");
		public static readonly StepString siaTYPESTREET = new StepString("TYPESTREET");
		public static readonly StepString siaTOWNSHIP = new StepString("TOWNSHIP");
		public static readonly StepString siaCITY = new StepString("CITY");
		public static readonly StepString siaSTREET = new StepString("STREET");
		public static readonly StepString siaHOUSE = new StepString("HOUSE");
		public static readonly StepString siaBUILDING = new StepString("BUILDING");
		public static readonly StepString siaAPART = new StepString("APART");
		public static readonly StepString sichREPST = new StepString("REPST");
		public static readonly StepString sipbRee = new StepString("bRee");
				#endregion

				#region Значения переменных выбора chREPST
		/// <summary>
		/// REPST codes run from 0 to 5 without gaps. Because 0 is one of the named choices, a zero
		/// in REPST cannot be told apart from a field left at zero by reading the number alone.
		/// </summary>
		public static class _REPST
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}
		#endregion

			} // HOSPITAL_BTF.cs
}
