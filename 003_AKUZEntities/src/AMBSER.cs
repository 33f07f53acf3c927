/*
 * Maps one service entry onto typed properties over the inherited field collection, built the same
 * way as AMBREE. One property per name constant, with StepString statics and GetInstance going
 * through BaseObject or an Apartment. Four pointers link the entry to other objects, one of them
 * the AMBREE record it belongs to. GetRequiredAttributes always asks for the path from that
 * pointer to the record's Err choice. GetStyle then turns Err into a preview colour.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra;

namespace AKUZ.Entities
{
	/// <summary>
	/// 
	/// Услуги поликлиник
	/// </summary>
	[Serializable]
	public class AMBSER : AKUZDataObject
	{				
		// Имена атрибутов
		public const string aAmbserID = "AmbserID"; 
		/// <summary>
		/// Each constant is the key its property passes to this.Fields, and the matching sia static
		/// wraps the same string. AMBSER reuses names such as SECTN, WA and TAPNUM, but these are
		/// its own fields, separate from those on AMBREE.
		/// </summary>
		public const string aSECTN = "SECTN"; 
		public const string aWA = "WA"; 
		public const string aTAPNUM = "TAPNUM"; 
		public const string aSERVDT = "SERVDT"; 
		public const string aSERV = "SERV"; 
		public const string aASPEC = "ASPEC"; 
		public const string aAGENT = "AGENT"; 
		public const string aTPRICE = "TPRICE"; 
		public const string aSUMPRICE = "SUMPRICE"; 
		public const string aPREGTIME = "PREGTIME"; 
		public const string aSERCOUNT = "SERCOUNT"; 
		public const string aNSER = "NSER"; 
		public const string aCode = "Code"; 
		public const string aWarrantyItemName = "WarrantyItemName"; 
		
		// Имена указателей
		public const string pAmbRee = "AmbRee"; 
		/// <summary>
		/// Pointer names. Their properties read and write the entry's Value and cast it to the
		/// target entity type, so an unset pointer comes back as null.
		/// </summary>
		public const string pVisit = "Visit"; 
		public const string pPrgDiagnostics = "PrgDiagnostics"; 
		public const string pDiagnosticsResults = "DiagnosticsResults"; 

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Услуги поликлиник";

		/// <summary>
		/// Passed by both GetInstance overloads, and equal to the name the public constructor gives
		/// the base.
		/// </summary>
		public const string _Entity = "AKUZ.AMBSER";

		/// <summary>
		/// Kept outside Fields and marked [NonSerialized], which tells formatter-based
		/// serialization to skip it.
		/// </summary>
		[NonSerialized]
		public string sUSER;

		public AMBSER() : base("AKUZ.AMBSER")
		{ }
				
		/// <summary>
		/// KernelGetObject() passes this.DataName here, so the new object keeps the data name of
		/// the one it was made from.
		/// </summary>
		protected AMBSER(string DataName) : base(DataName)
		{ }
		
		protected AMBSER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{ }
		
		protected AMBSER(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{ }
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns an AMBSER rather than a base object, so objects built through this hook keep
			// the typed properties.
			return new AMBSER(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new AMBSER(this.DataName);
		}

		
			// Атрибуты
			
		// AmbserID
		public PriteTra.Common.Fields.GuidField AmbserID 
		{
			get 
			{
				// Returns the GuidField itself. Callers use IsNull and Value on it, and the cast
				// assumes the entry is a GuidField.
				return (PriteTra.Common.Fields.GuidField)this.Fields[aAmbserID];
			}
		}

		// SECTN
		public PriteTra.Common.Fields.IntField SECTN 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aSECTN];
			}
		}

		// WA
		/// <summary>
		/// Инвалид войны
		/// </summary>
		public PriteTra.Common.Fields.IntField WA 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aWA];
			}
		}

		// TAPNUM
		/// <summary>
		/// Номер талона
		/// </summary>
		public PriteTra.Common.Fields.IntField TAPNUM 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aTAPNUM];
			}
		}

		// SERVDT
		/// <summary>
		/// Дата выполнения
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField SERVDT 
		{
			get 
			{
				return (PriteTra.Common.Fields.DateTimeField)this.Fields[aSERVDT];
			}
		}

		// SERV
		/// <summary>
		/// Код услуги
		/// </summary>
		public PriteTra.Common.Fields.IntField SERV 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aSERV];
			}
		}

		// ASPEC
		/// <summary>
		/// Специальность
		/// </summary>
		public PriteTra.Common.Fields.IntField ASPEC 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aASPEC];
			}
		}

		// AGENT
		/// <summary>
		/// AGENT
		/// </summary>
		public PriteTra.Common.Fields.IntField AGENT 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aAGENT];
			}
		}

		// TPRICE
		public PriteTra.Common.Fields.DecimalField TPRICE 
		{
			get 
			{
				// Both prices are DecimalField. This class does not compute SUMPRICE from TPRICE
				// or SERCOUNT; it only returns the stored field.
				return (PriteTra.Common.Fields.DecimalField)this.Fields[aTPRICE];
			}
		}

		// SUMPRICE
		public PriteTra.Common.Fields.DecimalField SUMPRICE 
		{
			get 
			{
				return (PriteTra.Common.Fields.DecimalField)this.Fields[aSUMPRICE];
			}
		}

		// PREGTIME
		/// <summary>
		/// предварительная запись
		/// </summary>
		public PriteTra.Common.Fields.IntField PREGTIME 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aPREGTIME];
			}
		}

		// SERCOUNT
		/// <summary>
		/// SERCOUNT
		/// </summary>
		public PriteTra.Common.Fields.IntField SERCOUNT 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aSERCOUNT];
			}
		}

		// NSER
		/// <summary>
		/// NSER
		/// </summary>
		public PriteTra.Common.Fields.IntField NSER 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aNSER];
			}
		}

		// Code
		public PriteTra.Common.Fields.StringField Code 
		{
			get 
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[aCode];
			}
		}

		// WarrantyItemName
		public PriteTra.Common.Fields.StringField WarrantyItemName 
		{
			get 
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[aWarrantyItemName];
			}
		}
		
			// Указатели
			
		// AmbRee
        public AMBREE AmbRee 
        { 
			get 
			{
                // Every read looks up the pointer entry again and casts its Value to AMBREE.
                // GetStyle calls this getter several times, each time through that lookup.
                return (AMBREE)this.Fields[AMBSER.pAmbRee].Value;
			}
			set 
			{
                this.Fields[AMBSER.pAmbRee].Value = value;
			}
		}

		// Visit
        public VISIT Visit 
        { 
			get 
			{
                return (VISIT)this.Fields[AMBSER.pVisit].Value;
			}
			set 
			{
                this.Fields[AMBSER.pVisit].Value = value;
			}
		}

		// PrgDiagnostics
        public PRG_DIAGNOSTICS PrgDiagnostics 
        { 
			get 
			{
                return (PRG_DIAGNOSTICS)this.Fields[AMBSER.pPrgDiagnostics].Value;
			}
			set 
			{
                this.Fields[AMBSER.pPrgDiagnostics].Value = value;
			}
		}

		// DiagnosticsResults
        public DIAGNOSTICS_RESULTS DiagnosticsResults 
        { 
			get 
			{
                return (DIAGNOSTICS_RESULTS)this.Fields[AMBSER.pDiagnosticsResults].Value;
			}
			set 
			{
                this.Fields[AMBSER.pDiagnosticsResults].Value = value;
			}
		}
		
			// Имена атрибутов
			
		// AmbserID 
		public static readonly StepString siaAmbserID = new StepString(aAmbserID);

		// SECTN 
		public static readonly StepString siaSECTN = new StepString(aSECTN);

		// WA 
		public static readonly StepString siaWA = new StepString(aWA);

		// TAPNUM 
		public static readonly StepString siaTAPNUM = new StepString(aTAPNUM);

		// SERVDT 
		public static readonly StepString siaSERVDT = new StepString(aSERVDT);

		// SERV 
		public static readonly StepString siaSERV = new StepString(aSERV);

		// ASPEC 
		public static readonly StepString siaASPEC = new StepString(aASPEC);

		// AGENT 
		public static readonly StepString siaAGENT = new StepString(aAGENT);

		// TPRICE 
		public static readonly StepString siaTPRICE = new StepString(aTPRICE);

		// SUMPRICE 
		public static readonly StepString siaSUMPRICE = new StepString(aSUMPRICE);

		// PREGTIME 
		public static readonly StepString siaPREGTIME = new StepString(aPREGTIME);

		// SERCOUNT 
		public static readonly StepString siaSERCOUNT = new StepString(aSERCOUNT);

		// NSER 
		public static readonly StepString siaNSER = new StepString(aNSER);

		// Code 
		public static readonly StepString siaCode = new StepString(aCode);

		// WarrantyItemName 
		public static readonly StepString siaWarrantyItemName = new StepString(aWarrantyItemName);
			
			// Имена указателей
			
		// AmbRee
        public static readonly StepString sipAmbRee = new StepString(pAmbRee);
			
		// Visit
        public static readonly StepString sipVisit = new StepString(pVisit);
			
		// PrgDiagnostics
        public static readonly StepString sipPrgDiagnostics = new StepString(pPrgDiagnostics);
			
		// DiagnosticsResults
        public static readonly StepString sipDiagnosticsResults = new StepString(pDiagnosticsResults);
		
		/// <summary>
		/// Without an apartment, BaseObject.GetInstance is used; otherwise the Apartment is. A bool
		/// argument always binds here rather than to the key overload below.
		/// </summary>
		public static AMBSER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (AMBSER)BaseObject.GetInstance(_Entity, isNew);
			return (AMBSER)apartment.GetInstance(_Entity, isNew);
		}

		public static AMBSER GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (AMBSER)BaseObject.GetInstance(_Entity, primaryKey);
			return (AMBSER)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Unlike AMBREE, the path is added for every context. It is a Path from the AmbRee pointer
		/// to AMBREE.sichErr, the value GetStyle reads through AmbRee.Err.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);

			paths.Add(new Path(sipAmbRee, AMBREE.sichErr));

			return paths;
		}

		/// <summary>
		/// Only "COLOR_TYPE" with "preview" is handled, by ordinal string comparison. For example,
		/// AmbRee.Err 1 gives "GRAY" and 2 gives "RED". Err 0, a null Err, a missing AmbRee, or any
		/// other style type or context all give null.
		/// </summary>
		public override string GetStyle(string styleType, string context)
		{
			if (styleType == "COLOR_TYPE" && context == "preview")
			{
				// AmbRee is checked for null first, and Err.IsNull second, so Value is read only
				// when both a record and a code are present.
				if (AmbRee != null && !AmbRee.Err.IsNull)
				{
					if (AmbRee.Err.Value == 1)
						return "GRAY";
					if (AmbRee.Err.Value == 2)
						return "RED";
				}
			}

			return null;
		}
	}
}
