/*
 * Entity object for one vital-parameter value that belongs to a CDA_VITALPARAMS group rather than
 * to CDA_VITALPARAMS_CHILD. Its fields match CDA_VITALPARAM_CHILD except that Value is a
 * StringField, so the reading is kept as text. Properties look up the inherited Fields collection
 * by name constant, and the reference properties read and write the field's Value. GetInstance and
 * the KernelGetObject overrides produce objects of this type, and there is no validation beyond
 * the base class.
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
	public class CDA_VITALPARAM_CONS_DISP : AKUZDataObject
	{
		
		public const string aCdaVitalparamConsDispID = "CdaVitalparamConsDispID";
		public const string aValue = "Value";
		public const string pEhrRus672CB5S1Q8 = "EhrRus672CB5S1Q8";
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		public const string pCdaVitalparams = "CdaVitalparams";
		public const string ObjectDescription = @"Витальный параметр";
		/// <summary>
		/// Entity name used by the public constructor and by both GetInstance overloads.
		/// </summary>
		public const string _Entity = @"AKUZ.CDA_VITALPARAM_CONS_DISP";
		
		public CDA_VITALPARAM_CONS_DISP() : base(_Entity) { }
		
		protected CDA_VITALPARAM_CONS_DISP(string DataName) : base (DataName) { }
		
		protected CDA_VITALPARAM_CONS_DISP(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) { }
		
		protected CDA_VITALPARAM_CONS_DISP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) { }
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VITALPARAM_CONS_DISP(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Passes the current DataName, so the copy keeps the entity name of the object it was made
		/// from.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_VITALPARAM_CONS_DISP(this.DataName);
		}
		
		public GuidField CdaVitalparamConsDispID
		{
			get
			{
				return (GuidField)Fields[aCdaVitalparamConsDispID];
			}
		}
		
		/// <summary>
		/// Text field, while CDA_VITALPARAM_CHILD keeps its Value as a decimal, so code that
		/// handles both must convert.
		/// </summary>
		public StringField Value
		{
			get
			{
				return (StringField)Fields[aValue];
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
		/// Owning group, held in the field's Value; the getter's cast throws if another type was
		/// stored.
		/// </summary>
		public CDA_VITALPARAMS CdaVitalparams
		{
			get
			{
				return (CDA_VITALPARAMS)Fields[pCdaVitalparams].Value;
			}
			set
			{
				Fields[pCdaVitalparams].Value = value;
			}
		}
		
		/// <summary>
		/// Chooses between the inherited static lookup and the apartment's lookup, depending on
		/// whether an apartment is given.
		/// </summary>
		public static new CDA_VITALPARAM_CONS_DISP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VITALPARAM_CONS_DISP)GetInstance(_Entity, isNew);
			
			return (CDA_VITALPARAM_CONS_DISP)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Same choice as above, but by primary key.
		/// </summary>
		public static new CDA_VITALPARAM_CONS_DISP GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VITALPARAM_CONS_DISP)GetInstance(_Entity, primaryKey);
			
			return (CDA_VITALPARAM_CONS_DISP)apartment.GetInstance(_Entity, primaryKey);
		}
		
		
		/// <summary>
		/// Path steps matching the field-name constants, for code that builds paths to these
		/// fields.
		/// </summary>
		public static readonly StepString siaCdaVitalparamConsDispID = new StepString(@"CdaVitalparamConsDispID");
		public static readonly StepString siaValue = new StepString(@"Value");
		public static readonly StepString sipEhrRus672CB5S1Q8 = new StepString(@"EhrRus672CB5S1Q8");
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(@"EhrRusS0JLHGTLBJ");
		public static readonly StepString sipCdaVitalparams = new StepString(@"CdaVitalparams");
	}
}
