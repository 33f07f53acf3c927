/*
 * Defines the ASSOCIATED_AND_COMPLICATION_DISEASE entity on top of AKUZDataObject. Each attribute
 * has three parts: a name constant, a typed property that looks the attribute up in Fields by that
 * name, and a static StepString built from the same name. Plain attributes return the field object
 * itself, so callers read and write its value through it. Reference attributes cast and set
 * Fields[name].Value instead. Objects come from the two GetInstance overloads, which use an
 * Apartment when one is given and BaseObject otherwise.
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
	public class ASSOCIATED_AND_COMPLICATION_DISEASE : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each name constant is the key for both the Fields lookup and the matching StepString
		/// below, so renaming one changes both.
		/// </summary>
		public const string aAssociatedAndComplicationDiseaseID = "AssociatedAndComplicationDiseaseID";
		public const string aMkb = "Mkb";
		public const string aDiagnos = "Diagnos";
		/// <summary>
		/// Unlike the a names, this one backs a ChoiceField; the enum
		/// ASSOCIATED_AND_COMPLICATION_DISEASE_Type names its codes 1, 2 and 3.
		/// </summary>
		public const string chType = "Type";
		public const string aDetectionDate = "DetectionDate";
		public const string aDescr = "Descr";
		/// <summary>
		/// The p names back reference properties, whose values are other entity objects rather than
		/// field objects.
		/// </summary>
		public const string pDispanserisationInit = "DispanserisationInit";
		public const string pMedicalEpisode = "MedicalEpisode";
		#endregion

		#region Object description
		public const string ObjectDescription = "ASSOCIATED_AND_COMPLICATION_DISEASE";
		public const string _Entity = "AKUZ.ASSOCIATED_AND_COMPLICATION_DISEASE";
		#endregion

		#region Constructors
		/// <summary>
		/// Ties the new object to _Entity, the same name that GetInstance passes on.
		/// </summary>
		public ASSOCIATED_AND_COMPLICATION_DISEASE() : base(_Entity)
		{
		}

		protected ASSOCIATED_AND_COMPLICATION_DISEASE(string DataName) : base(DataName)
		{
		}

		protected ASSOCIATED_AND_COMPLICATION_DISEASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ASSOCIATED_AND_COMPLICATION_DISEASE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new object of this class for the given description, apartment and key, so
		/// objects built through the base come out typed as this class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ASSOCIATED_AND_COMPLICATION_DISEASE(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds an empty object of this class under the current object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ASSOCIATED_AND_COMPLICATION_DISEASE(DataName);
		}
		#endregion

		#region Fields
		public GuidField AssociatedAndComplicationDiseaseID
		{
			get { return (GuidField)Fields[aAssociatedAndComplicationDiseaseID]; }
		}

		public StringField Mkb
		{
			get { return (StringField)Fields[aMkb]; }
		}

		public StringField Diagnos
		{
			get { return (StringField)Fields[aDiagnos]; }
		}

		/// <summary>When the disease was found (the client form's DetectionDateBox; the accompanying disease's posting date).</summary>
		public DateTimeField DetectionDate
		{
			get { return (DateTimeField)Fields[aDetectionDate]; }
		}

		/// <summary>A free-text description of the disease.</summary>
		public StringField Descr
		{
			get { return (StringField)Fields[aDescr]; }
		}

		public ChoiceField Type
		{
			get { return (ChoiceField)Fields[chType]; }
		}

		public DISPANSERISATION_INIT DispanserisationInit
		{
			// The cast throws InvalidCastException if the stored value is of another type; a null
			// value comes back as null.
			get { return (DISPANSERISATION_INIT)Fields[pDispanserisationInit].Value; }
			set { Fields[pDispanserisationInit].Value = value; }
		}

		public MEDICAL_EPISODE MedicalEpisode
		{
			get { return (MEDICAL_EPISODE)Fields[pMedicalEpisode].Value; }
			set { Fields[pMedicalEpisode].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// isNew is passed on unchanged. A bool argument always binds to this overload, so
		/// GetInstance(false) asks for an existing-object instance and never looks up a key.
		/// </summary>
		public static ASSOCIATED_AND_COMPLICATION_DISEASE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (ASSOCIATED_AND_COMPLICATION_DISEASE)BaseObject.GetInstance(_Entity, isNew) : (ASSOCIATED_AND_COMPLICATION_DISEASE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Finds the object by primaryKey, through the given apartment or else through BaseObject,
		/// and casts the result to this class.
		/// </summary>
		public static ASSOCIATED_AND_COMPLICATION_DISEASE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ASSOCIATED_AND_COMPLICATION_DISEASE)BaseObject.GetInstance(_Entity, primaryKey) : (ASSOCIATED_AND_COMPLICATION_DISEASE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// These are built once with the class's static fields, and each wraps the same string as
		/// its constant above.
		/// </summary>
		public static readonly StepString siaAssociatedAndComplicationDiseaseID = new StepString(aAssociatedAndComplicationDiseaseID);
		public static readonly StepString siaMkb = new StepString(aMkb);
		public static readonly StepString siaDiagnos = new StepString(aDiagnos);
		public static readonly StepString sichType = new StepString(chType);
		public static readonly StepString siaDetectionDate = new StepString(aDetectionDate);
		public static readonly StepString siaDescr = new StepString(aDescr);
		public static readonly StepString sipDispanserisationInit = new StepString(pDispanserisationInit);
		public static readonly StepString sipMedicalEpisode = new StepString(pMedicalEpisode);
		#endregion
	}
}
