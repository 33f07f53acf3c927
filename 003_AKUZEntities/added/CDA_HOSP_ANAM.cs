/*
 * Maps the record of AKUZ.CDA_HOSP_ANAM, a kind of CDA_HOSP_INNER_SECTION, and adds a description
 * text, four dates and a reference to an EHR_RUS_7PJSAM6GJM object to the inherited key and
 * back-reference to CDA_SECTION_HOSP_VIMIS. It redeclares ObjectDescription, _Entity and both
 * GetInstance overloads with new, so code inside this class and calls made through CDA_HOSP_ANAM
 * use its own entity name while the base class's members keep theirs. The base builds this type
 * through KernelGetObject.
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
	public class CDA_HOSP_ANAM : CDA_HOSP_INNER_SECTION
	{
		#region Attributes names
		public const string aAnamnesDesc = "AnamnesDesc";
		public const string aFirstClinicalSymptomsDate = "FirstClinicalSymptomsDate";
		public const string aDrFirstVisitWithSympsDate = "DrFirstVisitWithSympsDate";
		public const string aPatientIsIllDate = "PatientIsIllDate";
		public const string aRelapseDate = "RelapseDate";
		public const string pEhrRus7pjsam6gjm = "EhrRus7pjsam6gjm";
		#endregion

		#region Object description
		public new const string ObjectDescription = "Анамнез заболевания";
		/// <summary>
		/// Hides the base constant, so CDA_HOSP_ANAM._Entity is AKUZ.CDA_HOSP_ANAM while
		/// CDA_HOSP_INNER_SECTION._Entity stays unchanged.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_HOSP_ANAM";
		#endregion

		#region Constructors
		/// <summary>
		/// base(_Entity) resolves to the protected CDA_HOSP_INNER_SECTION(string) constructor with
		/// AKUZ.CDA_HOSP_ANAM, and this is how the subclass's entity name reaches the shared base.
		/// </summary>
		public CDA_HOSP_ANAM() : base(_Entity)
		{
		}

		protected CDA_HOSP_ANAM(string DataName) : base(DataName)
		{
		}

		protected CDA_HOSP_ANAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_HOSP_ANAM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_HOSP_ANAM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_HOSP_ANAM(DataName);
		}
		#endregion

		#region Fields
		public StringField AnamnesDesc
		{
			get { return (StringField)Fields[aAnamnesDesc]; }
		}

		/// <summary>
		/// Each date is its own DateTimeField, and nothing here checks the dates' order against one
		/// another.
		/// </summary>
		public DateTimeField FirstClinicalSymptomsDate
		{
			get { return (DateTimeField)Fields[aFirstClinicalSymptomsDate]; }
		}

		public DateTimeField DrFirstVisitWithSympsDate
		{
			get { return (DateTimeField)Fields[aDrFirstVisitWithSympsDate]; }
		}

		public DateTimeField PatientIsIllDate
		{
			get { return (DateTimeField)Fields[aPatientIsIllDate]; }
		}

		public DateTimeField RelapseDate
		{
			get { return (DateTimeField)Fields[aRelapseDate]; }
		}

		public EHR.Entities.EHR_RUS_7PJSAM6GJM EhrRus7pjsam6gjm
		{
			get { return (EHR.Entities.EHR_RUS_7PJSAM6GJM)Fields[pEhrRus7pjsam6gjm].Value; }
			set { Fields[pEhrRus7pjsam6gjm].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static new CDA_HOSP_ANAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Static methods are not virtual, so CDA_HOSP_INNER_SECTION.GetInstance still creates
			// the base entity; only a call made through CDA_HOSP_ANAM reaches this one.
			return apartment == null ? (CDA_HOSP_ANAM)BaseObject.GetInstance(_Entity, isNew) : (CDA_HOSP_ANAM)apartment.GetInstance(_Entity, isNew);
		}

		public static new CDA_HOSP_ANAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_HOSP_ANAM)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_HOSP_ANAM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaAnamnesDesc = new StepString(aAnamnesDesc);
		public static readonly StepString siaFirstClinicalSymptomsDate = new StepString(aFirstClinicalSymptomsDate);
		public static readonly StepString siaDrFirstVisitWithSympsDate = new StepString(aDrFirstVisitWithSympsDate);
		public static readonly StepString siaPatientIsIllDate = new StepString(aPatientIsIllDate);
		public static readonly StepString siaRelapseDate = new StepString(aRelapseDate);
		/// <summary>
		/// Steps exist here only for the attributes this class adds, and the inherited attributes
		/// are reached through the base class's steps.
		/// </summary>
		public static readonly StepString sipEhrRus7pjsam6gjm = new StepString(pEhrRus7pjsam6gjm);
		#endregion
	}
}
