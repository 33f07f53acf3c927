/*
 * Entity object for a vital-parameter record linked to an EHR reference entry. It holds a text
 * value, separate measurement date and time fields, and references to a CDA_SECTION_VITALPARAM
 * section, a CDA_VITALPARAM_MEASURING object and an EHR.Entities.EHR_RUS_672CB5S1Q8 entry. Each
 * property looks up the inherited Fields collection by a name constant: attribute properties
 * return the field object, and reference properties read and write the field's Value. The static
 * GetInstance overloads and the KernelGetObject overrides supply instances of this type, and the
 * class adds no validation of its own.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;


namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_VITALPARAM_BASE : AKUZDataObject
	{
		
		public const string aCdaVitalparamBaseID = "CdaVitalparamBaseID";
		public const string aText = "Text";
		/// <summary>
		/// MeasureDate and MeasureTime are two separate DateTimeField entries, and nothing in this
		/// class combines them into one moment.
		/// </summary>
		public const string aMeasureDate = "MeasureDate";
		public const string aMeasureTime = "MeasureTime";
		public const string pEhrRus672CB5S1Q8 = "EhrRus672CB5S1Q8";
		public const string pCdaSectionVitalparam = "CdaSectionVitalparam";
		public const string pCdaVitalparamMeasuring = "CdaVitalparamMeasuring";
		public const string ObjectDescription = @"Витальные параметры со справочником EHR";
		public const string _Entity = @"AKUZ.CDA_VITALPARAM_BASE";
		
		/// <summary>
		/// Creates the object under _Entity; the protected string constructor lets a derived type
		/// pass a different name.
		/// </summary>
		public CDA_VITALPARAM_BASE() : base(_Entity) { }
		
		protected CDA_VITALPARAM_BASE(string DataName) : base (DataName) { }
		
		protected CDA_VITALPARAM_BASE(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) { }
		
		protected CDA_VITALPARAM_BASE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) { }
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VITALPARAM_BASE(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Uses the current instance's DataName, so a derived entity's name is kept in the new
		/// object.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_VITALPARAM_BASE(this.DataName);
		}
		
		public GuidField CdaVitalparamBaseID
		{
			get
			{
				return (GuidField)Fields[aCdaVitalparamBaseID];
			}
		}
		
		public StringField Text
		{
			get
			{
				return (StringField)Fields[aText];
			}
		}
		
		public DateTimeField MeasureDate
		{
			get
			{
				return (DateTimeField)Fields[aMeasureDate];
			}
		}
		
		public DateTimeField MeasureTime
		{
			get
			{
				return (DateTimeField)Fields[aMeasureTime];
			}
		}
		
		/// <summary>
		/// Setting assigns the field's Value. Getting casts that value back, which throws if the
		/// field holds an object of another type.
		/// </summary>
		public EHR.Entities.EHR_RUS_672CB5S1Q8 EhrRus672CB5S1Q8
		{
			get
			{
				return (EHR.Entities.EHR_RUS_672CB5S1Q8)Fields[pEhrRus672CB5S1Q8].Value;
			}
			set
			{
				Fields[pEhrRus672CB5S1Q8].Value = value;
			}
		}
		
		public CDA_SECTION_VITALPARAM CdaSectionVitalparam
		{
			get
			{
				return (CDA_SECTION_VITALPARAM)Fields[pCdaSectionVitalparam].Value;
			}
			set
			{
				Fields[pCdaSectionVitalparam].Value = value;
			}
		}
		
		public CDA_VITALPARAM_MEASURING CdaVitalparamMeasuring
		{
			get
			{
				return (CDA_VITALPARAM_MEASURING)Fields[pCdaVitalparamMeasuring].Value;
			}
			set
			{
				Fields[pCdaVitalparamMeasuring].Value = value;
			}
		}
		
		/// <summary>
		/// With no apartment the call uses the inherited static lookup by _Entity; otherwise it
		/// uses the apartment's GetInstance. Either result is cast to this type.
		/// </summary>
		public static new CDA_VITALPARAM_BASE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VITALPARAM_BASE)GetInstance(_Entity, isNew);
			
			return (CDA_VITALPARAM_BASE)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Routes the same way as the overload above, but passes a primary key instead of the isNew
		/// flag.
		/// </summary>
		public static new CDA_VITALPARAM_BASE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VITALPARAM_BASE)GetInstance(_Entity, primaryKey);
			
			return (CDA_VITALPARAM_BASE)apartment.GetInstance(_Entity, primaryKey);
		}
		
		
		/// <summary>
		/// Path steps named like the field-name constants, for callers that need paths rather than
		/// field names.
		/// </summary>
		public static readonly StepString siaCdaVitalparamBaseID = new StepString(@"CdaVitalparamBaseID");
		public static readonly StepString siaText = new StepString(@"Text");
		public static readonly StepString siaMeasureDate = new StepString(@"MeasureDate");
		public static readonly StepString siaMeasureTime = new StepString(@"MeasureTime");
		public static readonly StepString sipEhrRus672CB5S1Q8 = new StepString(@"EhrRus672CB5S1Q8");
		public static readonly StepString sipCdaSectionVitalparam = new StepString(@"CdaSectionVitalparam");
		public static readonly StepString sipCdaVitalparamMeasuring = new StepString(@"CdaVitalparamMeasuring");
	}
}
