/*
 * Exposes the entity AKUZ.CDA_VASOPRESSOR_DRUG through typed properties over its Fields
 * dictionary. It has a GUID key, a date-time field, an integer field, a decimal field and four
 * entity references, three of them to types from EHR.Entities. Two of those references share the
 * type EHR_RUS_S0JLHGTLBJ and are told apart only by their field names, one ending in Doze and one
 * in Speed. Instances are created or loaded through the GetInstance overloads, and the framework
 * builds them by calling back into KernelGetObject.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra;
using PriteTra.Common.Fields;
using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_VASOPRESSOR_DRUG: AKUZDataObject
	{
		#region CDA_VASOPRESSOR_DRUG
		/// <summary>
		/// The parameterless public constructor fixes the entity name to the same string as
		/// _Entity.
		/// </summary>
		public CDA_VASOPRESSOR_DRUG(): base("AKUZ.CDA_VASOPRESSOR_DRUG") {}
		
		protected CDA_VASOPRESSOR_DRUG(string DataName): base(DataName) {}
		
		protected CDA_VASOPRESSOR_DRUG(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
		
		protected CDA_VASOPRESSOR_DRUG(SerializationInfo info, StreamingContext context): base(info, context) {}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,object pkValue)
		{
			return new CDA_VASOPRESSOR_DRUG(od, apartment, pkValue);
		}

		/// <summary>
		/// This override rebuilds an object with this instance's DataName, which can differ from
		/// _Entity when the protected name constructor was used.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_VASOPRESSOR_DRUG(this.DataName);
		}
		#endregion
		
		#region Members
		public const string aCdaVasopressorDrugID = "CdaVasopressorDrugID";
		public static readonly StepString siaCdaVasopressorDrugID = new StepString(aCdaVasopressorDrugID);
		public GuidField CdaVasopressorDrugID
		{
			get
			{
				return (GuidField)this.Fields[aCdaVasopressorDrugID];
			}
		}
	

		public const string aDozeDateTime = "DozeDateTime";
		public static readonly StepString siaDozeDateTime = new StepString(aDozeDateTime);
		public DateTimeField DozeDateTime
		{
			get
			{
				return (DateTimeField)this.Fields[aDozeDateTime];
			}
		}
	

		public const string aDoze = "Doze";
		public static readonly StepString siaDoze = new StepString(aDoze);
		/// <summary>
		/// Doze is stored as an IntField, so it holds whole numbers only, while IntroductionSpeed
		/// below uses a DecimalField.
		/// </summary>
		public IntField Doze
		{
			get
			{
				return (IntField)this.Fields[aDoze];
			}
		}
	

		public const string aIntroductionSpeed = "IntroductionSpeed";
		public static readonly StepString siaIntroductionSpeed = new StepString(aIntroductionSpeed);
		public DecimalField IntroductionSpeed
		{
			get
			{
				return (DecimalField)this.Fields[aIntroductionSpeed];
			}
		}
	

		public const string pEhrRusS0JLHGTLBJDoze = "EhrRusS0JLHGTLBJDoze";
		public static readonly StepString sipEhrRusS0JLHGTLBJDoze = new StepString(pEhrRusS0JLHGTLBJDoze);
		/// <summary>
		/// Both S0JLHGTLBJ properties return the same type, so the compiler cannot catch a swapped
		/// name constant. Each getter and setter must keep its own key: the Doze name here and the
		/// Speed name below.
		/// </summary>
		public  EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJDoze
		{
			get
			{
				return (EHR_RUS_S0JLHGTLBJ)this.Fields[pEhrRusS0JLHGTLBJDoze].Value;
			}
			set
			{
				this.Fields[pEhrRusS0JLHGTLBJDoze].Value = value;
			}
		}

		public const string pEhrRusS0JLHGTLBJSpeed = "EhrRusS0JLHGTLBJSpeed";
		public static readonly StepString sipEhrRusS0JLHGTLBJSpeed = new StepString(pEhrRusS0JLHGTLBJSpeed);
		public  EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJSpeed
		{
			get
			{
				return (EHR_RUS_S0JLHGTLBJ)this.Fields[pEhrRusS0JLHGTLBJSpeed].Value;
			}
			set
			{
				this.Fields[pEhrRusS0JLHGTLBJSpeed].Value = value;
			}
		}

		public const string pEhrRusDvl105 = "EhrRusDvl105";
		public static readonly StepString sipEhrRusDvl105 = new StepString(pEhrRusDvl105);
		public  EHR_RUS_DVL105 EhrRusDvl105
		{
			get
			{
				return (EHR_RUS_DVL105)this.Fields[pEhrRusDvl105].Value;
			}
			set
			{
				this.Fields[pEhrRusDvl105].Value = value;
			}
		}

		public const string pCdaSectionSumRenmezo = "CdaSectionSumRenmezo";
		public static readonly StepString sipCdaSectionSumRenmezo = new StepString(pCdaSectionSumRenmezo);
		public  CDA_SECTION_SUM_RENMEZO CdaSectionSumRenmezo
		{
			get
			{
				return (CDA_SECTION_SUM_RENMEZO)this.Fields[pCdaSectionSumRenmezo].Value;
			}
			set
			{
				this.Fields[pCdaSectionSumRenmezo].Value = value;
			}
		}

		#endregion
		#region Methods

		public static CDA_VASOPRESSOR_DRUG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment==null)
				return (CDA_VASOPRESSOR_DRUG)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_VASOPRESSOR_DRUG)apartment.GetInstance(_Entity, isNew);
		}
	
		
		/// <summary>
		/// Loads by primary key through the global factory, or through the Apartment when one is
		/// given. The key is passed on untyped.
		/// </summary>
		public static CDA_VASOPRESSOR_DRUG GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment==null)
return (CDA_VASOPRESSOR_DRUG) BaseObject.GetInstance(_Entity, primaryKey);
			else
return (CDA_VASOPRESSOR_DRUG) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		/// <summary>
		/// Display label for the entity, stored as a constant next to _Entity.
		/// </summary>
		public 		const string ObjectDescription = "Ваззопрессорный/инотропный препарат";
		#region DataObject Members

		public const string _Entity = "AKUZ.CDA_VASOPRESSOR_DRUG";


		#endregion
	}
}
