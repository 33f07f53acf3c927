/*
 * Wraps one stored consultation record as a typed object. It holds a status and a priority as
 * choice fields and links to a medical record, a CDA_SECTION_PROC, a RESEARCH and a
 * CDA_SECTION_PROC_NEWBORN. Each property reads the base's Fields by a constant declared here, and
 * GetInstance fetches instances from a given Apartment or from BaseObject. The framework builds
 * further copies through KernelGetObject.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_CONSULTATION : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaConsultationID = "CdaConsultationID";
		/// <summary>
		/// This is the same attribute name CDA_CONSULTATION_DOCUMENT uses, but here the property
		/// casts the value to MEDICAL_RECORD.
		/// </summary>
		public const string pMedicalExamination = "MedicalExamination";
		public const string chStatus = "Status";
		public const string chPriorityOfConsultation = "PriorityOfConsultation";
		public const string pCdaSectionProc = "CdaSectionProc";
		public const string pResearch = "Research";
		public const string pCdaSectionProcNewborn = "CdaSectionProcNewborn";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_CONSULTATION";
		public const string _Entity = "AKUZ.CDA_CONSULTATION";
		#endregion

		#region Constructors
		public CDA_CONSULTATION() : base(_Entity)
		{
		}

		protected CDA_CONSULTATION(string DataName) : base(DataName)
		{
		}

		protected CDA_CONSULTATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Nothing extra is restored, because all values live in the base's Fields.
		/// </summary>
		protected CDA_CONSULTATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This builds a CDA_CONSULTATION even when the description handed in belongs to a subclass
		/// that does not override it.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_CONSULTATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_CONSULTATION(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaConsultationID
		{
			get { return (GuidField)Fields[aCdaConsultationID]; }
		}

		public MEDICAL_RECORD MedicalExamination
		{
			// Despite its name, the getter casts to MEDICAL_RECORD, so the stored value must be
			// one or null. Any other type throws InvalidCastException.
			get { return (MEDICAL_RECORD)Fields[pMedicalExamination].Value; }
			set { Fields[pMedicalExamination].Value = value; }
		}

		/// <summary>
		/// Status and PriorityOfConsultation return their ChoiceField objects and have no setters.
		/// A choice is set through the returned field.
		/// </summary>
		public ChoiceField Status
		{
			get { return (ChoiceField)Fields[chStatus]; }
		}

		public ChoiceField PriorityOfConsultation
		{
			get { return (ChoiceField)Fields[chPriorityOfConsultation]; }
		}

		public CDA_SECTION_PROC CdaSectionProc
		{
			get { return (CDA_SECTION_PROC)Fields[pCdaSectionProc].Value; }
			set { Fields[pCdaSectionProc].Value = value; }
		}

		public RESEARCH Research
		{
			get { return (RESEARCH)Fields[pResearch].Value; }
			set { Fields[pResearch].Value = value; }
		}
		/// <summary>
		/// The owner of CDA_SECTION_PROC_NEWBORN.CdaConsultations, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_SECTION_PROC_NEWBORN CdaSectionProcNewborn
		{
			// A null link reads as null. The setter writes the owner without updating
			// CdaConsultations on the other side here.
			get { return (CDA_SECTION_PROC_NEWBORN)Fields[pCdaSectionProcNewborn].Value; }
			set { Fields[pCdaSectionProcNewborn].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_CONSULTATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() and GetInstance(true) bind here, because the key overload has no
			// default for primaryKey.
			return apartment == null ? (CDA_CONSULTATION)BaseObject.GetInstance(_Entity, isNew) : (CDA_CONSULTATION)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_CONSULTATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null or boxed bool key only reaches this overload when passed typed as object.
			return apartment == null ? (CDA_CONSULTATION)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_CONSULTATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The StepStrings copy the constants' text, so a renamed attribute needs both the constant
		/// and its StepString to follow.
		/// </summary>
		public static readonly StepString siaCdaConsultationID = new StepString(aCdaConsultationID);
		public static readonly StepString sipMedicalExamination = new StepString(pMedicalExamination);
		public static readonly StepString sichStatus = new StepString(chStatus);
		public static readonly StepString sichPriorityOfConsultation = new StepString(chPriorityOfConsultation);
		public static readonly StepString sipCdaSectionProc = new StepString(pCdaSectionProc);
		public static readonly StepString sipResearch = new StepString(pResearch);
		public static readonly StepString sipCdaSectionProcNewborn = new StepString(pCdaSectionProcNewborn);
		#endregion
	}
}
