/*
 * Declares the patient-route section about a stay in a department. It holds a Guid key, links to
 * three EHR entities, a POST and the owning HOSP_PATIENTROUTE, two date attributes the client
 * forms use, and a child list of inner sections. GetInnerSection is the one method with logic: it
 * searches that list by entity name and, when asked, creates the missing section in this object's
 * apartment and adds it, so later calls find it. The rest follows the pattern of name constants,
 * typed accessors, StepString statics and GetInstance overloads that go through BaseObject or a
 * given Apartment.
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
	public class HOSP_PATIENTROUTE_DEPARTINFO : AKUZDataObject
	{
		#region Attributes names
		public const string aHospPatientrouteDepartinfoID = "HospPatientrouteDepartinfoID";
		public const string pEhrRusBr9ap1s2qb = "EhrRusBr9ap1s2qb";
		public const string pEhrRusFnjc2avcap = "EhrRusFnjc2avcap";
		public const string pEhrRusRl682 = "EhrRusRl682";
		public const string pPost = "Post";
		public const string pHospPatientroute = "HospPatientroute";
		#endregion

		#region Object description
		public const string ObjectDescription = "Подсекция Сведения о пребывании пациента в отдел/Сведения о пребывании пациента в отдел";
		public const string _Entity = "AKUZ.HOSP_PATIENTROUTE_DEPARTINFO";
		#endregion

		#region Constructors
		public HOSP_PATIENTROUTE_DEPARTINFO() : base(_Entity)
		{
		}

		protected HOSP_PATIENTROUTE_DEPARTINFO(string DataName) : base(DataName)
		{
		}

		protected HOSP_PATIENTROUTE_DEPARTINFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected HOSP_PATIENTROUTE_DEPARTINFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new HOSP_PATIENTROUTE_DEPARTINFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new HOSP_PATIENTROUTE_DEPARTINFO(DataName);
		}
		#endregion

		#region Fields
		public GuidField HospPatientrouteDepartinfoID
		{
			get { return (GuidField)Fields[aHospPatientrouteDepartinfoID]; }
		}

		/// <summary>
		/// Each of the three EHR links only casts the stored Value to its entity type, so a null
		/// Value comes back as null and an object of another type throws.
		/// </summary>
		public EHR.Entities.EHR_RUS_BR9AP1S2QB EhrRusBr9ap1s2qb
		{
			get { return (EHR.Entities.EHR_RUS_BR9AP1S2QB)Fields[pEhrRusBr9ap1s2qb].Value; }
			set { Fields[pEhrRusBr9ap1s2qb].Value = value; }
		}

		public EHR.Entities.EHR_RUS_FNJC2AVCAP EhrRusFnjc2avcap
		{
			get { return (EHR.Entities.EHR_RUS_FNJC2AVCAP)Fields[pEhrRusFnjc2avcap].Value; }
			set { Fields[pEhrRusFnjc2avcap].Value = value; }
		}

		public EHR.Entities.EHR_RUS_RL682 EhrRusRl682
		{
			get { return (EHR.Entities.EHR_RUS_RL682)Fields[pEhrRusRl682].Value; }
			set { Fields[pEhrRusRl682].Value = value; }
		}

		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		/// <summary>
		/// The owner of HOSP_PATIENTROUTE.HospPatientrouteDepartinfos, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public HOSP_PATIENTROUTE HospPatientroute
		{
			get { return (HOSP_PATIENTROUTE)Fields[pHospPatientroute].Value; }
			set { Fields[pHospPatientroute].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static HOSP_PATIENTROUTE_DEPARTINFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (HOSP_PATIENTROUTE_DEPARTINFO)BaseObject.GetInstance(_Entity, isNew) : (HOSP_PATIENTROUTE_DEPARTINFO)apartment.GetInstance(_Entity, isNew);
		}

		public static HOSP_PATIENTROUTE_DEPARTINFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (HOSP_PATIENTROUTE_DEPARTINFO)BaseObject.GetInstance(_Entity, primaryKey) : (HOSP_PATIENTROUTE_DEPARTINFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaHospPatientrouteDepartinfoID = new StepString(aHospPatientrouteDepartinfoID);
		public static readonly StepString sipEhrRusBr9ap1s2qb = new StepString(pEhrRusBr9ap1s2qb);
		public static readonly StepString sipEhrRusFnjc2avcap = new StepString(pEhrRusFnjc2avcap);
		public static readonly StepString sipEhrRusRl682 = new StepString(pEhrRusRl682);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipHospPatientroute = new StepString(pHospPatientroute);
		#endregion

		#region Attributes the client forms use
		public const string aPatientAdmissionDate = "PatientAdmissionDate";
		/// <summary>
		/// Returns the field object, not a DateTime, so callers go through the field to reach the
		/// date; PatientTransferDate below works the same way.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField PatientAdmissionDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aPatientAdmissionDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPatientAdmissionDate = new global::PriteTra.Expression.StepString(aPatientAdmissionDate);

		public const string aPatientTransferDate = "PatientTransferDate";
		public global::PriteTra.Common.Fields.DateTimeField PatientTransferDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aPatientTransferDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPatientTransferDate = new global::PriteTra.Expression.StepString(aPatientTransferDate);
		#endregion

		#region Inner sections
		/// <summary>
		/// The inner sections (DEPARTINFO_INNER_SECTION and the entities derived from it), at most one of each entity.
		/// </summary>
		public const string cDepartinfoInnerSections = "DepartinfoInnerSections";
		/// <summary>
		/// Unlike the attribute accessors, which return the field object, this casts the field's
		/// Value to ChildList, so the list is what is stored in the field.
		/// </summary>
		public global::PriteTra.Common.Collections.ChildList DepartinfoInnerSections
		{
			get { return (global::PriteTra.Common.Collections.ChildList)Fields[cDepartinfoInnerSections].Value; }
		}
		public static readonly global::PriteTra.Expression.StepString sicDepartinfoInnerSections = new global::PriteTra.Expression.StepString(cDepartinfoInnerSections);

		/// <summary>
		/// The inner section of the entity (exact name); a null or empty name gives null. When there is none, with
		/// isNeedToNewEntity a new one is made in the apartment of this object and added, else null.
		/// </summary>
		public DEPARTINFO_INNER_SECTION GetInnerSection(string entityName, bool isNeedToNewEntity = true)
		{
			if (string.IsNullOrEmpty(entityName))
				return null;
			// foreach casts every item to DEPARTINFO_INNER_SECTION, so an item of another type
			// stops the search with InvalidCastException. The first item whose description name
			// equals entityName exactly (ordinal, case-sensitive ==) is returned.
			foreach (DEPARTINFO_INNER_SECTION item in DepartinfoInnerSections)
			{
				if (item.Description.Name == entityName)
					return item;
			}
			// Reached only when no item matched; with isNeedToNewEntity false, the caller gets
			// null and the list is left unchanged.
			if (!isNeedToNewEntity)
				return null;
			// The new instance comes from this object's own apartment and is cast to the section
			// type, so entityName must name an entity that is a DEPARTINFO_INNER_SECTION or the
			// cast throws.
			var section = (DEPARTINFO_INNER_SECTION)Apartment.GetInstance(entityName, true);
			// Adding the section keeps the at-most-one rule. For example, GetInnerSection(n)
			// followed by GetInnerSection(n, false) finds this section in the loop on the second
			// call and returns it, instead of making another.
			DepartinfoInnerSections.Add(section);
			return section;
		}
		#endregion
	}
}
