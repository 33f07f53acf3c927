/*
 * Declares the persistent object for entity AKUZ.CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION. It has a
 * Guid key, a child list CdaScoporgRefMedicalServices, and references to an EHR_RUS_UFV619E3SU
 * entry, an LPU_MAIN and a CDA_REF_MEDICAL_SERVICES. Unlike the single references, the child list
 * has no setter: callers get the ChildList field itself and change its contents in place. All
 * accessors go through the inherited Fields collection by the name constants. GetInstance builds
 * or fetches instances through an Apartment or through BaseObject.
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
	public class CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaScoporgRefMedicalServiceSectionID = "CdaScoporgRefMedicalServiceSectionID";
		/// <summary>
		/// The c prefix marks a collection attribute that is returned as a ChildList.
		/// </summary>
		public const string cCdaScoporgRefMedicalServices = "CdaScoporgRefMedicalServices";
		public const string pEhrRusUfv619e3su = "EhrRusUfv619e3su";
		public const string pLpuMain = "LpuMain";
		public const string pCdaRefMedicalServices = "CdaRefMedicalServices";
		#endregion

		#region Object description
		/// <summary>
		/// Unlike the neighbouring classes, whose description repeats the class name, this
		/// description is readable text.
		/// </summary>
		public const string ObjectDescription = "Секция Scoporg направления в формате CDA (Обеспечение схемы с делегированными полномочиями организации, выдавшей направление)";
		public const string _Entity = "AKUZ.CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION";
		#endregion

		#region Constructors
		public CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION() : base(_Entity)
		{
		}

		protected CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION(string DataName) : base(DataName)
		{
		}

		protected CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Lets the base produce an object of this class from a description, an apartment and a
			// key value.
			return new CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes on this instance's DataName, not _Entity.
			return new CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaScoporgRefMedicalServiceSectionID
		{
			get { return (GuidField)Fields[aCdaScoporgRefMedicalServiceSectionID]; }
		}

		public ChildList CdaScoporgRefMedicalServices
		{
			// Hands back the list field itself, so adding or removing entries changes this
			// object's collection directly; there is no setter that replaces the list.
			get { return (ChildList)Fields[cCdaScoporgRefMedicalServices]; }
		}

		public EHR.Entities.EHR_RUS_UFV619E3SU EhrRusUfv619e3su
		{
			// Returns null when no entry is set; a value of another type fails the cast.
			get { return (EHR.Entities.EHR_RUS_UFV619E3SU)Fields[pEhrRusUfv619e3su].Value; }
			set { Fields[pEhrRusUfv619e3su].Value = value; }
		}

		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}

		public CDA_REF_MEDICAL_SERVICES CdaRefMedicalServices
		{
			// The setter writes the field's Value and the getter casts it back to
			// CDA_REF_MEDICAL_SERVICES.
			get { return (CDA_REF_MEDICAL_SERVICES)Fields[pCdaRefMedicalServices].Value; }
			set { Fields[pCdaRefMedicalServices].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Uses BaseObject when apartment is null, otherwise the given apartment; GetInstance()
			// with no arguments means isNew true.
			return apartment == null ? (CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION)BaseObject.GetInstance(_Entity, isNew) : (CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Reached by any argument other than a bool, because overload choice follows the
			// argument's static type.
			return apartment == null ? (CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaScoporgRefMedicalServiceSectionID = new StepString(aCdaScoporgRefMedicalServiceSectionID);
		/// <summary>
		/// Built from the collection constant in the same way as the attribute and reference step
		/// strings.
		/// </summary>
		public static readonly StepString sicCdaScoporgRefMedicalServices = new StepString(cCdaScoporgRefMedicalServices);
		public static readonly StepString sipEhrRusUfv619e3su = new StepString(pEhrRusUfv619e3su);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sipCdaRefMedicalServices = new StepString(pCdaRefMedicalServices);
		#endregion
	}
}
