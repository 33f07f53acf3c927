/*
 * Maps a form entity with nine attributes onto the base class's Fields collection. They are a Guid
 * key, four texts, an integer Code, a boolean Active flag, a choice field and one reference to an
 * EHR.Entities type. Every plain attribute is returned as a typed wrapper without a setter, and
 * only the EHR reference has a setter, which writes the entry's Value. The static GetInstance
 * overloads and protected KernelGetObject overrides supply instances of this exact class.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace PHARM.Entities
{
	[Serializable]
	public class MEDICATION_FORMS : VCLibDataObject
	{
		#region Attributes names
		public const string aMedicationFormsID = "MedicationFormsID";
		public const string aName = "Name";
		public const string aCode = "Code";
		public const string aNameLat = "NameLat";
		public const string aActive = "Active";
		/// <summary>
		/// The ch prefix appears only on this ChoiceField entry, and its StepString is named
		/// sichFormType to match.
		/// </summary>
		public const string chFormType = "FormType";
		public const string aRegCode = "RegCode";
		public const string aFedCode = "FedCode";
		public const string pEhrRusPelrivio431 = "EhrRusPelrivio431";
		#endregion

		#region Object description
		/// <summary>
		/// The inner quotes are escaped with backslashes, so the stored caption contains literal
		/// double-quote characters.
		/// </summary>
		public const string ObjectDescription = "Поле данных \"Связанный с этим объектом экземпляр объекта данных лекарственные формы\"";
		public const string _Entity = "PHARM.MEDICATION_FORMS";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public MEDICATION_FORMS() : base(_Entity)
		{
		}

		protected MEDICATION_FORMS(string DataName) : base(DataName)
		{
		}

		protected MEDICATION_FORMS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected MEDICATION_FORMS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MEDICATION_FORMS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MEDICATION_FORMS(DataName);
		}
		#endregion

		#region Fields
		public GuidField MedicationFormsID
		{
			get { return (GuidField)Fields[aMedicationFormsID]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		public IntField Code
		{
			get { return (IntField)Fields[aCode]; }
		}

		public StringField NameLat
		{
			get { return (StringField)Fields[aNameLat]; }
		}

		/// <summary>
		/// Returns the BoolField wrapper rather than a bool; the flag is changed through that
		/// wrapper, since the property has no setter.
		/// </summary>
		public BoolField Active
		{
			get { return (BoolField)Fields[aActive]; }
		}

		public ChoiceField FormType
		{
			get { return (ChoiceField)Fields[chFormType]; }
		}

		public StringField RegCode
		{
			get { return (StringField)Fields[aRegCode]; }
		}

		public StringField FedCode
		{
			get { return (StringField)Fields[aFedCode]; }
		}

		/// <summary>
		/// Written with its full EHR.Entities namespace because that namespace is not imported at
		/// the top of the file.
		/// </summary>
		public EHR.Entities.EHR_RUS_PELRIVIO431 EhrRusPelrivio431
		{
			get { return (EHR.Entities.EHR_RUS_PELRIVIO431)Fields[pEhrRusPelrivio431].Value; }
			set { Fields[pEhrRusPelrivio431].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static MEDICATION_FORMS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MEDICATION_FORMS)BaseObject.GetInstance(_Entity, isNew) : (MEDICATION_FORMS)apartment.GetInstance(_Entity, isNew);
		}

		public static MEDICATION_FORMS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The key is passed on as an untyped object, so its type is not checked here before
			// the call.
			return apartment == null ? (MEDICATION_FORMS)BaseObject.GetInstance(_Entity, primaryKey) : (MEDICATION_FORMS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaMedicationFormsID = new StepString(aMedicationFormsID);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaNameLat = new StepString(aNameLat);
		public static readonly StepString siaActive = new StepString(aActive);
		public static readonly StepString sichFormType = new StepString(chFormType);
		public static readonly StepString siaRegCode = new StepString(aRegCode);
		public static readonly StepString siaFedCode = new StepString(aFedCode);
		/// <summary>
		/// Each StepString reuses its constant, so all nine keep the same names and order as the
		/// attribute list above.
		/// </summary>
		public static readonly StepString sipEhrRusPelrivio431 = new StepString(pEhrRusPelrivio431);
		#endregion
	}
}
