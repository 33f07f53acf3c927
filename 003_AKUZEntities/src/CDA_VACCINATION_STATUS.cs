/*
 * Represents the entity AKUZ.CDA_VACCINATION_STATUS as typed views onto its Fields dictionary: a
 * GUID key, a vaccination date field and four references. Two of the references are to types
 * imported from EHR.Entities and two are to other AKUZ entities. Attribute properties return the
 * field object itself, so callers read or assign the value through it. Reference properties unwrap
 * and cast the field's Value instead. Instances are created or loaded by the GetInstance overloads
 * through the global factory or a given Apartment, and the framework constructs them via
 * KernelGetObject.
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
	public class CDA_VACCINATION_STATUS: AKUZDataObject
	{
		#region CDA_VACCINATION_STATUS
		public CDA_VACCINATION_STATUS(): base("AKUZ.CDA_VACCINATION_STATUS") {}
		
		protected CDA_VACCINATION_STATUS(string DataName): base(DataName) {}
		
		protected CDA_VACCINATION_STATUS(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
		
		protected CDA_VACCINATION_STATUS(SerializationInfo info, StreamingContext context): base(info, context) {}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,object pkValue)
		{
			return new CDA_VACCINATION_STATUS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VACCINATION_STATUS(this.DataName);
		}
		#endregion
		
		#region Members
		/// <summary>
		/// Each member has a name constant, used as the key into Fields, and a StepString built
		/// from that same name, so a path step and a field lookup always refer to the same member.
		/// </summary>
		public const string aCdaVaccinationStatusID = "CdaVaccinationStatusID";
		public static readonly StepString siaCdaVaccinationStatusID = new StepString(aCdaVaccinationStatusID);
		public GuidField CdaVaccinationStatusID
		{
			get
			{
				return (GuidField)this.Fields[aCdaVaccinationStatusID];
			}
		}
	

		public const string aVaccinationDate = "VaccinationDate";
		public static readonly StepString siaVaccinationDate = new StepString(aVaccinationDate);
		/// <summary>
		/// Returns the DateTimeField object, not a DateTime; the date itself is read or assigned
		/// through that field.
		/// </summary>
		public DateTimeField VaccinationDate
		{
			get
			{
				return (DateTimeField)this.Fields[aVaccinationDate];
			}
		}
	

		public const string pCdaSectionImmRenmezo = "CdaSectionImmRenmezo";
		public static readonly StepString sipCdaSectionImmRenmezo = new StepString(pCdaSectionImmRenmezo);
		public  CDA_SECTION_IMM_RENMEZO CdaSectionImmRenmezo
		{
			get
			{
				return (CDA_SECTION_IMM_RENMEZO)this.Fields[pCdaSectionImmRenmezo].Value;
			}
			set
			{
				this.Fields[pCdaSectionImmRenmezo].Value = value;
			}
		}

		public const string pEhrRusUijcgbk4md = "EhrRusUijcgbk4md";
		public static readonly StepString sipEhrRusUijcgbk4md = new StepString(pEhrRusUijcgbk4md);
		/// <summary>
		/// The setter assigns straight into the field's Value; this class adds no check of its own
		/// on what is stored.
		/// </summary>
		public  EHR_RUS_UIJCGBK4MD EhrRusUijcgbk4md
		{
			get
			{
				return (EHR_RUS_UIJCGBK4MD)this.Fields[pEhrRusUijcgbk4md].Value;
			}
			set
			{
				this.Fields[pEhrRusUijcgbk4md].Value = value;
			}
		}

		public const string pEhrRus4lmd41nbju = "EhrRus4lmd41nbju";
		public static readonly StepString sipEhrRus4lmd41nbju = new StepString(pEhrRus4lmd41nbju);
		public  EHR_RUS_4LMD41NBJU EhrRus4lmd41nbju
		{
			get
			{
				return (EHR_RUS_4LMD41NBJU)this.Fields[pEhrRus4lmd41nbju].Value;
			}
			set
			{
				this.Fields[pEhrRus4lmd41nbju].Value = value;
			}
		}

		public const string pCdaImmNewbornRenmezo = "CdaImmNewbornRenmezo";
		public static readonly StepString sipCdaImmNewbornRenmezo = new StepString(pCdaImmNewbornRenmezo);
		public  CDA_IMM_NEWBORN_RENMEZO CdaImmNewbornRenmezo
		{
			get
			{
				return (CDA_IMM_NEWBORN_RENMEZO)this.Fields[pCdaImmNewbornRenmezo].Value;
			}
			set
			{
				this.Fields[pCdaImmNewbornRenmezo].Value = value;
			}
		}

		#endregion
		#region Methods

		/// <summary>
		/// The factory is chosen by apartment. With null, BaseObject.GetInstance is used; otherwise
		/// the object is made within that Apartment. The cast throws InvalidCastException if the
		/// factory returns any other type.
		/// </summary>
		public static CDA_VACCINATION_STATUS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment==null)
				return (CDA_VACCINATION_STATUS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_VACCINATION_STATUS)apartment.GetInstance(_Entity, isNew);
		}
	
		
		public static CDA_VACCINATION_STATUS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment==null)
return (CDA_VACCINATION_STATUS) BaseObject.GetInstance(_Entity, primaryKey);
			else
return (CDA_VACCINATION_STATUS) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		/// <summary>
		/// Display label for the entity, kept as a constant beside _Entity.
		/// </summary>
		public 		const string ObjectDescription = "Статус вакцинации";
		#region DataObject Members

		public const string _Entity = "AKUZ.CDA_VACCINATION_STATUS";


		#endregion
	}
}
