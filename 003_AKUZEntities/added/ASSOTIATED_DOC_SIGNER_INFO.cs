/*
 * Defines the ASSOTIATED_DOC_SIGNER_INFO entity on top of AKUZDataObject. It holds one signer's
 * name data, three references to EHR.Entities objects, and extra string attributes that the client
 * forms use. Every attribute follows the same pattern: a name constant, a property reading Fields
 * by that name, and a StepString. New and existing objects come from GetInstance, through an
 * Apartment when one is given.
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
	public class ASSOTIATED_DOC_SIGNER_INFO : AKUZDataObject
	{
		#region Attributes names
		public const string aAssotiatedDocSignerInfoID = "AssotiatedDocSignerInfoID";
		/// <summary>
		/// FIO is a string attribute in its own right. Nothing in this class keeps it in step with
		/// Surname, Name and PatrName below.
		/// </summary>
		public const string aFIO = "FIO";
		/// <summary>
		/// These p names back references whose values are cast to EHR.Entities types.
		/// </summary>
		public const string pEhrRusLs9r0q4vr4 = "EhrRusLs9r0q4vr4";
		public const string pEhrRusUk23amlfl7 = "EhrRusUk23amlfl7";
		public const string pEhrRusRl682 = "EhrRusRl682";
		#endregion

		#region Object description
		public const string ObjectDescription = "ASSOTIATED_DOC_SIGNER_INFO";
		public const string _Entity = "AKUZ.ASSOTIATED_DOC_SIGNER_INFO";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds the object to _Entity, the name GetInstance also uses.
		/// </summary>
		public ASSOTIATED_DOC_SIGNER_INFO() : base(_Entity)
		{
		}

		protected ASSOTIATED_DOC_SIGNER_INFO(string DataName) : base(DataName)
		{
		}

		protected ASSOTIATED_DOC_SIGNER_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ASSOTIATED_DOC_SIGNER_INFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new object of this class for the given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ASSOTIATED_DOC_SIGNER_INFO(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds an empty object of this class under the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ASSOTIATED_DOC_SIGNER_INFO(DataName);
		}
		#endregion

		#region Fields
		public GuidField AssotiatedDocSignerInfoID
		{
			get { return (GuidField)Fields[aAssotiatedDocSignerInfoID]; }
		}

		public StringField FIO
		{
			get { return (StringField)Fields[aFIO]; }
		}

		/// <summary>
		/// Role of the signer.
		/// </summary>
		public EHR.Entities.EHR_RUS_LS9R0Q4VR4 EhrRusLs9r0q4vr4
		{
			// The cast throws if the stored value is some other type. A null value reads back as
			// null.
			get { return (EHR.Entities.EHR_RUS_LS9R0Q4VR4)Fields[pEhrRusLs9r0q4vr4].Value; }
			set { Fields[pEhrRusLs9r0q4vr4].Value = value; }
		}

		/// <summary>
		/// Speciality of the signer.
		/// </summary>
		public EHR.Entities.EHR_RUS_UK23AMLFL7 EhrRusUk23amlfl7
		{
			get { return (EHR.Entities.EHR_RUS_UK23AMLFL7)Fields[pEhrRusUk23amlfl7].Value; }
			set { Fields[pEhrRusUk23amlfl7].Value = value; }
		}

		public EHR.Entities.EHR_RUS_RL682 EhrRusRl682
		{
			get { return (EHR.Entities.EHR_RUS_RL682)Fields[pEhrRusRl682].Value; }
			set { Fields[pEhrRusRl682].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A bool argument always binds here, never to the primaryKey overload.
		/// </summary>
		public static ASSOTIATED_DOC_SIGNER_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Uses the apartment when one is given and falls back to BaseObject otherwise; the
			// result is cast to this class.
			return apartment == null ? (ASSOTIATED_DOC_SIGNER_INFO)BaseObject.GetInstance(_Entity, isNew) : (ASSOTIATED_DOC_SIGNER_INFO)apartment.GetInstance(_Entity, isNew);
		}

		public static ASSOTIATED_DOC_SIGNER_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up an object by primaryKey in the same way.
			return apartment == null ? (ASSOTIATED_DOC_SIGNER_INFO)BaseObject.GetInstance(_Entity, primaryKey) : (ASSOTIATED_DOC_SIGNER_INFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps the same string as its constant and is built once with the class's
		/// statics.
		/// </summary>
		public static readonly StepString siaAssotiatedDocSignerInfoID = new StepString(aAssotiatedDocSignerInfoID);
		public static readonly StepString siaFIO = new StepString(aFIO);
		public static readonly StepString sipEhrRusLs9r0q4vr4 = new StepString(pEhrRusLs9r0q4vr4);
		public static readonly StepString sipEhrRusUk23amlfl7 = new StepString(pEhrRusUk23amlfl7);
		public static readonly StepString sipEhrRusRl682 = new StepString(pEhrRusRl682);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// These members write their types out with global:: so they resolve no matter which usings
		/// or clashing names are in scope. Each still follows the pattern of name, StringField and
		/// StepString.
		/// </summary>
		public const string aSurname = "Surname";
		public global::PriteTra.Common.Fields.StringField Surname
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSurname]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSurname = new global::PriteTra.Expression.StepString(aSurname);

		public const string aName = "Name";
		public global::PriteTra.Common.Fields.StringField Name
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaName = new global::PriteTra.Expression.StepString(aName);

		public const string aSnils = "Snils";
		/// <summary>
		/// Stored as a plain StringField; nothing in this class checks its format.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField Snils
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSnils]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSnils = new global::PriteTra.Expression.StepString(aSnils);

		// The patronymic (a text box next to Surname and Name).
		public const string aPatrName = "PatrName";
		public global::PriteTra.Common.Fields.StringField PatrName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPatrName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPatrName = new global::PriteTra.Expression.StepString(aPatrName);
		#endregion
	}
}
