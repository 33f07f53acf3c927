/*
 * Typed access to the "AKUZ.DIVISION_SIGNIFICANT_EVENTS" entity, which joins a
 * MEDICAL_EXAMINATION_DATA record with a POST and carries a posting date. The two links are read
 * and written through the Value of their fields, and the key and the date are handed out as field
 * objects. StepString fields repeat each name, and objects come from GetInstance through
 * BaseObject or a given Apartment.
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
	public class DIVISION_SIGNIFICANT_EVENTS : AKUZDataObject
	{
		#region Attributes names
		public const string aDivisionSignificantEventsID = "DivisionSignificantEventsID";
		/// <summary>
		/// The property under this name is typed MEDICAL_EXAMINATION_DATA, so its getter's cast
		/// works only while the stored Value is of that type or null.
		/// </summary>
		public const string pMedicalEpisode = "MedicalEpisode";
		public const string pPost = "Post";
		#endregion

		#region Object description
		/// <summary>
		/// The caption is the same text as the class name, not a readable description.
		/// </summary>
		public const string ObjectDescription = "DIVISION_SIGNIFICANT_EVENTS";
		public const string _Entity = "AKUZ.DIVISION_SIGNIFICANT_EVENTS";
		#endregion

		#region Constructors
		public DIVISION_SIGNIFICANT_EVENTS() : base(_Entity)
		{
		}

		protected DIVISION_SIGNIFICANT_EVENTS(string DataName) : base(DataName)
		{
		}

		protected DIVISION_SIGNIFICANT_EVENTS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DIVISION_SIGNIFICANT_EVENTS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DIVISION_SIGNIFICANT_EVENTS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DIVISION_SIGNIFICANT_EVENTS(DataName);
		}
		#endregion

		#region Fields
		public GuidField DivisionSignificantEventsID
		{
			get { return (GuidField)Fields[aDivisionSignificantEventsID]; }
		}

		/// <summary>The diagnosis episode of the event: the polyclinic examination data (ChangeDiagnosisPolyclinicEventForm clears its Trauma and ExternalCause).</summary>
		public MEDICAL_EXAMINATION_DATA MedicalEpisode
		{
			get { return (MEDICAL_EXAMINATION_DATA)Fields[pMedicalEpisode].Value; }
			set { Fields[pMedicalEpisode].Value = value; }
		}

		public POST Post
		{
			// Returns null when no post is linked, and the cast throws only if Value holds an
			// object of another type.
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no arguments this calls BaseObject.GetInstance("AKUZ.DIVISION_SIGNIFICANT_EVENTS",
		/// true). A given apartment receives the same call instead.
		/// </summary>
		public static DIVISION_SIGNIFICANT_EVENTS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (DIVISION_SIGNIFICANT_EVENTS)BaseObject.GetInstance(_Entity, isNew) : (DIVISION_SIGNIFICANT_EVENTS)apartment.GetInstance(_Entity, isNew);
		}

		public static DIVISION_SIGNIFICANT_EVENTS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (DIVISION_SIGNIFICANT_EVENTS)BaseObject.GetInstance(_Entity, primaryKey) : (DIVISION_SIGNIFICANT_EVENTS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaDivisionSignificantEventsID = new StepString(aDivisionSignificantEventsID);
		public static readonly StepString sipMedicalEpisode = new StepString(pMedicalEpisode);
		public static readonly StepString sipPost = new StepString(pPost);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// PostingDate sits in the client-forms region but is reached the same way as the key, as a
		/// field object.
		/// </summary>
		public const string aPostingDate = "PostingDate";
		public global::PriteTra.Common.Fields.DateTimeField PostingDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aPostingDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPostingDate = new global::PriteTra.Expression.StepString(aPostingDate);
		#endregion
	}
}
