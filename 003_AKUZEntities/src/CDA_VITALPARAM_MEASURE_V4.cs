/*
 * Entity object for one measurement of a vital parameter. It is owned by a CDA_VITALPARAM_V4
 * record and linked to two EHR reference entries, EHR_RUS_672CB5S1Q8 and EHR_RUS_S0JLHGTLBJ. The
 * measured value is stored as text in MeasureValue. Each property looks up the inherited Fields
 * collection by its name constant, and the reference properties read and write the field's Value.
 * The static GetInstance overloads and the KernelGetObject overrides supply instances of this
 * type, and the class defines no validation of its own.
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
	public class CDA_VITALPARAM_MEASURE_V4 : AKUZDataObject
	{
		
		public const string aCdaVitalparamMeasureV4ID = "CdaVitalparamMeasureV4ID";
		public const string aMeasureValue = "MeasureValue";
		public const string pCdaVitalparamV4 = "CdaVitalparamV4";
		public const string pEhrRus672CB5S1Q8 = "EhrRus672CB5S1Q8";
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		public const string ObjectDescription = @"Измерение витального параметра (Версия 4)";
		/// <summary>
		/// Entity name passed to the base by the public constructor and looked up by both
		/// GetInstance overloads.
		/// </summary>
		public const string _Entity = @"AKUZ.CDA_VITALPARAM_MEASURE_V4";
		
		public CDA_VITALPARAM_MEASURE_V4() : base(_Entity) { }
		
		protected CDA_VITALPARAM_MEASURE_V4(string DataName) : base (DataName) { }
		
		protected CDA_VITALPARAM_MEASURE_V4(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) { }
		
		protected CDA_VITALPARAM_MEASURE_V4(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) { }
		
		/// <summary>
		/// Called by the base with a description, an apartment and a key; it returns this type so
		/// loaded objects have these properties.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VITALPARAM_MEASURE_V4(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_VITALPARAM_MEASURE_V4(this.DataName);
		}
		
		public GuidField CdaVitalparamMeasureV4ID
		{
			get
			{
				return (GuidField)Fields[aCdaVitalparamMeasureV4ID];
			}
		}
		
		/// <summary>
		/// String field, so any numeric reading is kept as text and parsed by whoever uses it.
		/// </summary>
		public StringField MeasureValue
		{
			get
			{
				return (StringField)Fields[aMeasureValue];
			}
		}
		
		/// <summary>
		/// Owning record. Setting writes the field's Value, and getting casts it back to
		/// CDA_VITALPARAM_V4.
		/// </summary>
		public CDA_VITALPARAM_V4 CdaVitalparamV4
		{
			get
			{
				return (CDA_VITALPARAM_V4)Fields[pCdaVitalparamV4].Value;
			}
			set
			{
				Fields[pCdaVitalparamV4].Value = value;
			}
		}
		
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
		
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get
			{
				return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value;
			}
			set
			{
				Fields[pEhrRusS0JLHGTLBJ].Value = value;
			}
		}
		
		/// <summary>
		/// Declared with new so callers get this type. With no apartment the inherited static
		/// lookup is used; otherwise the apartment's.
		/// </summary>
		public static new CDA_VITALPARAM_MEASURE_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VITALPARAM_MEASURE_V4)GetInstance(_Entity, isNew);
			
			return (CDA_VITALPARAM_MEASURE_V4)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Same routing as above, keyed by a primary key.
		/// </summary>
		public static new CDA_VITALPARAM_MEASURE_V4 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VITALPARAM_MEASURE_V4)GetInstance(_Entity, primaryKey);
			
			return (CDA_VITALPARAM_MEASURE_V4)apartment.GetInstance(_Entity, primaryKey);
		}
		
		
		/// <summary>
		/// Path-step forms of the field names above.
		/// </summary>
		public static readonly StepString siaCdaVitalparamMeasureV4ID = new StepString(@"CdaVitalparamMeasureV4ID");
		public static readonly StepString siaMeasureValue = new StepString(@"MeasureValue");
		public static readonly StepString sipCdaVitalparamV4 = new StepString(@"CdaVitalparamV4");
		public static readonly StepString sipEhrRus672CB5S1Q8 = new StepString(@"EhrRus672CB5S1Q8");
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(@"EhrRusS0JLHGTLBJ");
	}
}
