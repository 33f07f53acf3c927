/*
 * Maps one vital-parameter row that belongs to a CDA_SVEDEN_VIT_AUTOPSY parent. Scalar data,
 * namely two strings, an integer and a decimal reference range, sits in typed fields. KodParam,
 * EdinIzmerParam, Lateraljnostj and the interval link are EHR objects stored as field Values.
 * Every property resolves its field by a name constant on each access, so the properties hold no
 * state of their own. Records are obtained through the static GetInstance helpers, which use
 * either the inherited lookup by entity name or a supplied apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Витальный параметр
	/// </summary>
	[Serializable]
	public class CDA_VITALJN_PA_AUTOPSY: AKUZDataObject
	{
		//--------------------
		#region Attributes
		//--------------------
		public const string aCdaVitaljnPaAutopsyID = "CdaVitaljnPaAutopsyID";
		public const string aUnikIdentParamVnutriDokum = "UnikIdentParamVnutriDokum";
		public const string aZnachenParam = "ZnachenParam";
		public const string aPoryadkNomer = "PoryadkNomer";
		public const string aRefIntervalFrom = "RefIntervalFrom";
		public const string aRefIntervalTo = "RefIntervalTo";
		public const string pKodParam = "KodParam";
		public const string pEdinIzmerParam = "EdinIzmerParam";
		public const string pLateraljnostj = "Lateraljnostj";
		public const string pEhrRusS0JLHGTLBJInterval = "EhrRusS0JLHGTLBJInterval";
		public const string pCdaSvedenVitAutopsy = "CdaSvedenVitAutopsy";
		public const string ObjectDescription = "Витальный параметр";
		/// <summary>
		/// Entity name used by GetInstance. It must stay equal to the literal in the public
		/// constructor.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_VITALJN_PA_AUTOPSY";

		#endregion
		//--------------------
		#region .ctor

		public CDA_VITALJN_PA_AUTOPSY() : base ("AKUZ.CDA_VITALJN_PA_AUTOPSY") { }

		
		
		protected CDA_VITALJN_PA_AUTOPSY(string DataName) : base (DataName) {}

	
		
		/// <summary>
		/// Constructor used by the KernelGetObject factory hook to bind an instance to a
		/// description, apartment and key.
		/// </summary>
		protected CDA_VITALJN_PA_AUTOPSY(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_VITALJN_PA_AUTOPSY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
: 
				base(info, context)
		{
		}
		#endregion
		//--------------------
		#region Overrides

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Returns this concrete class, so framework-created rows have the typed properties
			// below.
			return  new CDA_VITALJN_PA_AUTOPSY(od, apartment, pkValue);
		}
				
		protected override BaseObject KernelGetObject()
		{
			// Passes this instance's DataName on, so the new object has the same data name.
			return new CDA_VITALJN_PA_AUTOPSY(this.DataName);
		}
		
		#endregion
		//--------------------
		#region Fields
		
		public GuidField CdaVitaljnPaAutopsyID
		{
			get
			{
				return (GuidField)Fields[aCdaVitaljnPaAutopsyID];
			}
		}
		
		public StringField UnikIdentParamVnutriDokum
		{
			get
			{
				// Read as a StringField by name. A field of another type under this name makes the
				// cast throw.
				return (StringField)Fields[aUnikIdentParamVnutriDokum];
			}
		}
		
		public StringField ZnachenParam
		{
			get
			{
				// ZnachenParam is held as text while the reference bounds are decimals, so
				// comparing a value against its range needs a conversion that this class does not
				// perform.
				return (StringField)Fields[aZnachenParam];
			}
		}
		
		public IntField PoryadkNomer
		{
			get
			{
				// Integer field read by name. This class never assigns it, so its content comes
				// entirely from callers or storage.
				return (IntField)Fields[aPoryadkNomer];
			}
		}
		
		public DecimalField RefIntervalFrom
		{
			get
			{
				// Lower bound of the reference range. It is kept in its own field, and nothing in
				// this class relates it to the upper bound.
				return (DecimalField)Fields[aRefIntervalFrom];
			}
		}
		
		public DecimalField RefIntervalTo
		{
			get
			{
				return (DecimalField)Fields[aRefIntervalTo];
			}
		}
		
		public EHR.Entities.EHR_RUS_672CB5S1Q8 KodParam
		{
			get
			{
				// Casts the stored Value. A null Value reads as null; an object of another type
				// throws InvalidCastException.
				return ((EHR.Entities.EHR_RUS_672CB5S1Q8)(Fields[pKodParam].Value));
			}

			set
			{
				Fields[pKodParam].Value = value;
			}
		}
		
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EdinIzmerParam
		{
			get
			{
				// EdinIzmerParam and EhrRusS0JLHGTLBJInterval hold the same EHR type in two
				// distinct fields, so setting one leaves the other untouched.
				return ((EHR.Entities.EHR_RUS_S0JLHGTLBJ)(Fields[pEdinIzmerParam].Value));
			}

			set
			{
				Fields[pEdinIzmerParam].Value = value;
			}
		}
		
		public EHR.Entities.EHR_RUS_HERNVL27B8 Lateraljnostj
		{
			get
			{
				// Same Value-cast pattern as the other links. The setter below writes back into
				// the same field.
				return ((EHR.Entities.EHR_RUS_HERNVL27B8)(Fields[pLateraljnostj].Value));
			}

			set
			{
				Fields[pLateraljnostj].Value = value;
			}
		}
		
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJInterval
		{
			get
			{
				return ((EHR.Entities.EHR_RUS_S0JLHGTLBJ)(Fields[pEhrRusS0JLHGTLBJInterval].Value));
			}

			set
			{
				Fields[pEhrRusS0JLHGTLBJInterval].Value = value;
			}
		}
		
		public CDA_SVEDEN_VIT_AUTOPSY CdaSvedenVitAutopsy
		{
			get
			{
				// Link to the parent record. Reading it just casts the stored Value, so an unset
				// Value returns null.
				return ((CDA_SVEDEN_VIT_AUTOPSY)(Fields[pCdaSvedenVitAutopsy].Value));
			}

			set
			{
				Fields[pCdaSvedenVitAutopsy].Value = value;
			}
		}
		#endregion
		//--------------------
		#region Utils

		public static CDA_VITALJN_PA_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// No apartment means the inherited static lookup by entity name. Otherwise the
			// apartment is asked, with the same isNew flag.
			if (apartment == null)
				return (CDA_VITALJN_PA_AUTOPSY)GetInstance(_Entity, isNew);
			else
				return (CDA_VITALJN_PA_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_VITALJN_PA_AUTOPSY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Primary-key variant, with the same routing between the inherited lookup and the
			// apartment.
			if (apartment == null)
				return (CDA_VITALJN_PA_AUTOPSY)GetInstance(_Entity, primaryKey);
			else
				return (CDA_VITALJN_PA_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Eleven step names follow, one per field-name constant above and spelled identically. A
		/// mismatch would make paths built from them name a different field than the properties
		/// use.
		/// </summary>
		public static readonly StepString siaCdaVitaljnPaAutopsyID = new StepString("CdaVitaljnPaAutopsyID");
		public static readonly StepString siaUnikIdentParamVnutriDokum = new StepString("UnikIdentParamVnutriDokum");
		public static readonly StepString siaZnachenParam = new StepString("ZnachenParam");
		public static readonly StepString siaPoryadkNomer = new StepString("PoryadkNomer");
		public static readonly StepString siaRefIntervalFrom = new StepString("RefIntervalFrom");
		public static readonly StepString siaRefIntervalTo = new StepString("RefIntervalTo");
		public static readonly StepString sipKodParam = new StepString("KodParam");
		public static readonly StepString sipEdinIzmerParam = new StepString("EdinIzmerParam");
		public static readonly StepString sipLateraljnostj = new StepString("Lateraljnostj");
		public static readonly StepString sipEhrRusS0JLHGTLBJInterval = new StepString("EhrRusS0JLHGTLBJInterval");
		public static readonly StepString sipCdaSvedenVitAutopsy = new StepString("CdaSvedenVitAutopsy");
		#endregion
	}
}
