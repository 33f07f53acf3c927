/*
 * Describes a sports organisation with an identifier, a training-profile choice field and a name,
 * each found by name in the base Fields collection. The kernel makes instances through the
 * KernelGetObject overrides, and GetInstance looks them up in the given apartment or through
 * BaseObject.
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
	public class SPORTS_ORGANISATION : AKUZDataObject
	{
		#region Attributes names
		public const string aSportsOrganisationID = "SportsOrganisationID";
		public const string chTrainingProfile = "TrainingProfile";
		#endregion

		#region Object description
		public const string ObjectDescription = "Поле SportsOrganisation";
		public const string _Entity = "AKUZ.SPORTS_ORGANISATION";
		#endregion

		#region Constructors
		public SPORTS_ORGANISATION() : base(_Entity)
		{
		}

		protected SPORTS_ORGANISATION(string DataName) : base(DataName)
		{
		}

		protected SPORTS_ORGANISATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SPORTS_ORGANISATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides return this type, so objects the kernel builds keep it.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SPORTS_ORGANISATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SPORTS_ORGANISATION(DataName);
		}
		#endregion

		#region Fields
		public GuidField SportsOrganisationID
		{
			get { return (GuidField)Fields[aSportsOrganisationID]; }
		}

		public ChoiceField TrainingProfile
		{
			// The property returns the choice field itself. The cast throws if the description
			// declares another field type.
			get { return (ChoiceField)Fields[chTrainingProfile]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() lands here with isNew true and no apartment. A bool argument never reaches
		/// the key overload.
		/// </summary>
		public static SPORTS_ORGANISATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SPORTS_ORGANISATION)BaseObject.GetInstance(_Entity, isNew) : (SPORTS_ORGANISATION)apartment.GetInstance(_Entity, isNew);
		}

		public static SPORTS_ORGANISATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SPORTS_ORGANISATION)BaseObject.GetInstance(_Entity, primaryKey) : (SPORTS_ORGANISATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaSportsOrganisationID = new StepString(aSportsOrganisationID);
		public static readonly StepString sichTrainingProfile = new StepString(chTrainingProfile);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// This uses the same "Name" string as SPECIALITY.aName, but each constant addresses only
		/// its own entity's Fields.
		/// </summary>
		public const string aName = "Name";
		public global::PriteTra.Common.Fields.StringField Name
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaName = new global::PriteTra.Expression.StepString(aName);
		#endregion
	}
}
