/*
 * Defines the coding record of a lab parameter as typed fields, several entity references and a
 * child list of used equipment, all read from the AKUZDataObject base by string keys. Instances
 * come from GetInstance, which uses a given Apartment or falls back to BaseObject. Validation
 * works in two layers. GetRequiredAttributes, under a ValidationContext, lists the reference
 * interval, two references and the equipment children's required paths. InternalValidate then
 * applies an all-or-nothing rule to those three values and validates equipment children only when
 * there are any.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// Кодирование лабораторного параметра 
	/// </summary>
	[Serializable]
	public class CDA_LAB_PARAM_CODING : AKUZDataObject
	{
		/// <summary>
		/// String keys for the base's field lookup: a-prefixed names are typed fields, p-prefixed
		/// names are referenced entities accessed through Value, and the c-prefixed name is the
		/// equipment child list.
		/// </summary>
		public const string aCdaLabParamCodingID = "CdaLabParamCodingID";
		public const string aLabRunTime = "LabRunTime";
		public const string aResultEncoding = "ResultEncoding";
		public const string aReferenceInterval = "ReferenceInterval";
		public const string aReferenceIntervalTypeCode = "ReferenceIntervalTypeCode";
		public const string pCdaInformationMaterials = "CdaInformationMaterials";
		public const string pEhrRusNbpeonsbp4 = "EhrRusNbpeonsbp4";
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		public const string pEhrRus2glkfs0nqj = "EhrRus2glkfs0nqj";
		public const string pEhrRusS0JLHGTLBJOnko = "EhrRusS0JLHGTLBJOnko";
		public const string cCdaInfUsedEquipments = "CdaInfUsedEquipments";
		public const string ObjectDescription = "Кодирование лабораторного параметра ";
		
		/// <summary>
		/// Entity name used by both GetInstance overloads; the public constructor repeats it as a
		/// literal, so keep both in step.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_LAB_PARAM_CODING";
		
		public CDA_LAB_PARAM_CODING() : base("AKUZ.CDA_LAB_PARAM_CODING") {}
		
		protected CDA_LAB_PARAM_CODING(string DataName) : base(DataName) {}
		protected CDA_LAB_PARAM_CODING(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
		protected CDA_LAB_PARAM_CODING(SerializationInfo info, StreamingContext context) : base(info, context) {} 
		
		/// <summary>
		/// Factory overrides that let the base obtain new objects of this exact class, either bound
		/// to description, apartment and key, or by the current DataName.
		/// </summary>
		override protected BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{ 
			return new CDA_LAB_PARAM_CODING(od, apartment, pkValue);
		}
		
		override protected BaseObject KernelGetObject()
		{
			return new CDA_LAB_PARAM_CODING(DataName);
		}
		
		public PriteTra.Common.Fields.GuidField CdaLabParamCodingID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aCdaLabParamCodingID];
			}
		}
		
		public PriteTra.Common.Fields.DateTimeField LabRunTime
		{
			get
			{
				return (PriteTra.Common.Fields.DateTimeField)Fields[aLabRunTime];
			}
		}
		
		public PriteTra.Common.Fields.StringField ResultEncoding
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aResultEncoding];
			}
		}
		
		public PriteTra.Common.Fields.StringField ReferenceInterval
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aReferenceInterval];
			}
		}
		
		public PriteTra.Common.Fields.StringField ReferenceIntervalTypeCode
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aReferenceIntervalTypeCode];
			}
		}
		
		/// <summary>
		/// Reference setters store the object in the field's Value, and getters cast it back, so
		/// null stays null but a different stored type fails at the cast.
		/// </summary>
		public AKUZ.Entities.CDA_INFORMATION_MATERIALS CdaInformationMaterials
		{
			get
			{
				return (AKUZ.Entities.CDA_INFORMATION_MATERIALS)Fields[pCdaInformationMaterials].Value;
			}
			set
			{
				Fields[pCdaInformationMaterials].Value = value;
			}
		}
		
		public EHR.Entities.EHR_RUS_NBPEONSBP4 EhrRusNbpeonsbp4
		{
			get
			{
				return (EHR.Entities.EHR_RUS_NBPEONSBP4)Fields[pEhrRusNbpeonsbp4].Value;
			}
			set
			{
				Fields[pEhrRusNbpeonsbp4].Value = value;
			}
		}
		
		/// <summary>
		/// This field and EhrRusS0JLHGTLBJOnko share a type but are separate fields;
		/// InternalValidate checks each of them independently.
		/// </summary>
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
		
		public EHR.Entities.EHR_RUS_2GLKFS0NQJ EhrRus2glkfs0nqj
		{
			get
			{
				return (EHR.Entities.EHR_RUS_2GLKFS0NQJ)Fields[pEhrRus2glkfs0nqj].Value;
			}
			set
			{
				Fields[pEhrRus2glkfs0nqj].Value = value;
			}
		}
		
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJOnko
		{
			get
			{
				return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJOnko].Value;
			}
			set
			{
				Fields[pEhrRusS0JLHGTLBJOnko].Value = value;
			}
		}
		
		/// <summary>
		/// Equipment children; they are validated only when the list has at least one item.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaInfUsedEquipments
		{
			get
			{
				return (PriteTra.Common.Collections.ChildList)Fields[cCdaInfUsedEquipments];
			}
		}
		
		/// <summary>
		/// isNew defaults to true; a null apartment routes the call to BaseObject.GetInstance,
		/// otherwise to that apartment, and the result is cast to this class.
		/// </summary>
		static public new CDA_LAB_PARAM_CODING GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_LAB_PARAM_CODING)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_LAB_PARAM_CODING)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Loads by primary key through the same apartment-or-BaseObject branch.
		/// </summary>
		static public new CDA_LAB_PARAM_CODING GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_LAB_PARAM_CODING)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_LAB_PARAM_CODING)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Path tokens mirroring the key constants; siaReferenceInterval, sipEhrRusS0JLHGTLBJ and
		/// sipEhrRusS0JLHGTLBJOnko double as error keys in InternalValidate.
		/// </summary>
		public new static readonly StepString siaCdaLabParamCodingID = new StepString("CdaLabParamCodingID");
		public new static readonly StepString siaLabRunTime = new StepString("LabRunTime");
		public new static readonly StepString siaResultEncoding = new StepString("ResultEncoding");
		public new static readonly StepString siaReferenceInterval = new StepString("ReferenceInterval");
		public new static readonly StepString siaReferenceIntervalTypeCode = new StepString("ReferenceIntervalTypeCode");
		public new static readonly StepString sipCdaInformationMaterials = new StepString("CdaInformationMaterials");
		public new static readonly StepString sipEhrRusNbpeonsbp4 = new StepString("EhrRusNbpeonsbp4");
		public new static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
		public new static readonly StepString sipEhrRus2glkfs0nqj = new StepString("EhrRus2glkfs0nqj");
		public new static readonly StepString sipEhrRusS0JLHGTLBJOnko = new StepString("EhrRusS0JLHGTLBJOnko");
		public new static readonly StepString sicCdaInfUsedEquipments = new StepString("CdaInfUsedEquipments");
		
		/// <summary>
		/// Builds on the base paths; additions happen only for a ValidationContext, and every other
		/// context returns the base result as it is.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			
			if (context is ValidationContext)
			{
				// These three paths are listed here without condition, whereas InternalValidate
				// reports them only when at least one of the three is filled.
				result.Add(siaReferenceInterval);
				result.Add(sipEhrRusS0JLHGTLBJ);
				result.Add(sipEhrRusS0JLHGTLBJOnko);
				
				// Nests the equipment entity's own required attributes under the child-collection
				// path.
				result.GetCollection(sicCdaInfUsedEquipments).Add(GetRequiredAttributes("AKUZ.CDA_INF_USED_EQUIPMENT", context));
			}
			
			return result;
		}
		
		/// <summary>
		/// Base errors come first; the checks below add entries to the same collection.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			
			// When any of the three is filled, all three are required.
			if (!ReferenceInterval.IsNull || 
				EhrRusS0JLHGTLBJ != null || 
				EhrRusS0JLHGTLBJOnko != null
				)
			{
				// Each missing member gets its own entry keyed by its path. Example:
				// ReferenceInterval set and both references null gives two entries, for
				// sipEhrRusS0JLHGTLBJ and sipEhrRusS0JLHGTLBJOnko. All three empty skips this
				// block and gives none.
				if (ReferenceInterval.IsNull)
				{
					result[this, siaReferenceInterval] = "Обязательное поле";
				}
				if (EhrRusS0JLHGTLBJ == null)
				{
					result[this, sipEhrRusS0JLHGTLBJ] = "Обязательное поле";
				}
				if (EhrRusS0JLHGTLBJOnko == null)
				{
					result[this, sipEhrRusS0JLHGTLBJOnko] = "Обязательное поле";
				}
			}
			
			// Child validation runs whether or not the reference-interval checks above added
			// errors.
			if (CdaInfUsedEquipments.Count > 0)
				Validate(context, sicCdaInfUsedEquipments, result);
			return result;
		}

	}
}
