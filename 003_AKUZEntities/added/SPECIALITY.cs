/*
 * Describes the speciality entity over the PriteTra object kernel. Each typed property looks up
 * its field by name in the base Fields collection, so the string constants in the first region are
 * the only link between a property, its StepString for expressions and the stored attribute.
 * Instances come from the two static GetInstance overloads, which use the given apartment or, when
 * there is none, BaseObject. The kernel makes further instances through the KernelGetObject
 * overrides. The class is partial, and its Code values are what the FemaileSpecs list holds.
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
	public partial class SPECIALITY : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Fields[...] and StepString receive these strings exactly as written. Changing a value
		/// here changes which stored attribute every property and step below reaches. Renaming only
		/// the constant's identifier changes nothing at run time.
		/// </summary>
		public const string aTFomsCode = "TFomsCode";
		public const string aCodeMz = "CodeMz";
		public const string aSpecialityID = "SpecialityID";
		public const string aName = "Name";
		/// <summary>
		/// A child-list name: the RelatedSpecialityLinks property returns the ChildList field
		/// itself, not a value, and has no setter.
		/// </summary>
		public const string cRelatedSpecialityLinks = "RelatedSpecialityLinks";
		/// <summary>
		/// Names starting with p are read and written through the field's Value and cast to an
		/// entity type. By contrast, properties for a-names return the field object itself.
		/// </summary>
		public const string pEhrRusBo2nf8pt7n = "EhrRusBo2nf8pt7n";
		public const string pEhrRusLs9r0q4vr4 = "EhrRusLs9r0q4vr4";
		public const string pEhrRusUk23amlfl7 = "EhrRusUk23amlfl7";
		public const string aCode = "Code";
		#endregion

		#region Object description
		public const string ObjectDescription = "Специальность";
		public const string _Entity = "AKUZ.SPECIALITY";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor binds the object to the "AKUZ.SPECIALITY" description. The
		/// protected DataName constructor lets a derived entity pass its own name instead.
		/// </summary>
		public SPECIALITY() : base(_Entity)
		{
		}

		protected SPECIALITY(string DataName) : base(DataName)
		{
		}

		protected SPECIALITY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor: it hands info and context to the base, which restores the
		/// object's state.
		/// </summary>
		protected SPECIALITY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The kernel calls these overrides to create instances, and returning SPECIALITY keeps the
		/// created object of this type. The parameterless one reuses the current DataName, so an
		/// object built under a derived name keeps that name.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SPECIALITY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SPECIALITY(DataName);
		}
		#endregion

		#region Fields
		public IntField TFomsCode
		{
			// The cast assumes the description declares TFomsCode as an integer field. Any other
			// field type there makes this getter throw InvalidCastException.
			get { return (IntField)Fields[aTFomsCode]; }
		}
		public StringField CodeMz
		{
			get { return (StringField)Fields[aCodeMz]; }
		}
		public GuidField SpecialityID
		{
			get { return (GuidField)Fields[aSpecialityID]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		public ChildList RelatedSpecialityLinks
		{
			get { return (ChildList)Fields[cRelatedSpecialityLinks]; }
		}

		public EHR.Entities.EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7n
		{
			// The getter casts whatever Value holds, so a value of another entity type placed in
			// the field makes it throw.
			get { return (EHR.Entities.EHR_RUS_BO2NF8PT7N)Fields[pEhrRusBo2nf8pt7n].Value; }
			set { Fields[pEhrRusBo2nf8pt7n].Value = value; }
		}

		public EHR.Entities.EHR_RUS_LS9R0Q4VR4 EhrRusLs9r0q4vr4
		{
			get { return (EHR.Entities.EHR_RUS_LS9R0Q4VR4)Fields[pEhrRusLs9r0q4vr4].Value; }
			set { Fields[pEhrRusLs9r0q4vr4].Value = value; }
		}

		public EHR.Entities.EHR_RUS_LS9R0Q4VR4 EhrRusUk23amlfl7
		{
			get { return (EHR.Entities.EHR_RUS_LS9R0Q4VR4)Fields[pEhrRusUk23amlfl7].Value; }
			set { Fields[pEhrRusUk23amlfl7].Value = value; }
		}

		public StringField Code
		{
			get { return (StringField)Fields[aCode]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no arguments this overload is chosen. GetInstance() therefore means isNew true and
		/// no apartment, which becomes BaseObject.GetInstance("AKUZ.SPECIALITY", true). A bool
		/// argument also lands here, never in the primaryKey overload.
		/// </summary>
		public static SPECIALITY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SPECIALITY)BaseObject.GetInstance(_Entity, isNew) : (SPECIALITY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Fetches by primary key, from the apartment when one is given and otherwise from
		/// BaseObject. The cast throws if the result is not a SPECIALITY.
		/// </summary>
		public static SPECIALITY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SPECIALITY)BaseObject.GetInstance(_Entity, primaryKey) : (SPECIALITY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each step wraps the constant of the same attribute, so expressions and properties always
		/// address the same field.
		/// </summary>
		public static readonly StepString siaSpecialityID = new StepString(aSpecialityID);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString sicRelatedSpecialityLinks = new StepString(cRelatedSpecialityLinks);
		public static readonly StepString sipEhrRusBo2nf8pt7n = new StepString(pEhrRusBo2nf8pt7n);
		public static readonly StepString sipEhrRusLs9r0q4vr4 = new StepString(pEhrRusLs9r0q4vr4);
		public static readonly StepString sipEhrRusUk23amlfl7 = new StepString(pEhrRusUk23amlfl7);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaCodeMz = new StepString(aCodeMz);
		public static readonly StepString siaTFomsCode = new StepString(aTFomsCode);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// These later regions follow the same pattern but spell types with global::. That makes
		/// them resolve even where a nearby name would shadow PriteTra or EHR. Each attribute needs
		/// its constant, property and step added together.
		/// </summary>
		public const string aShortName = "ShortName";
		public global::PriteTra.Common.Fields.StringField ShortName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aShortName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaShortName = new global::PriteTra.Expression.StepString(aShortName);

		public const string pConsultationType = "ConsultationType";
		public global::EHR.Entities.EHR_RUS_CNCM76CLKE ConsultationType
		{
			get { return (global::EHR.Entities.EHR_RUS_CNCM76CLKE)Fields[pConsultationType].Value; }
			set { Fields[pConsultationType].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipConsultationType = new global::PriteTra.Expression.StepString(pConsultationType);
		#endregion

		#region Attributes the client forms use (2)
		public const string aNameForFSS = "NameForFSS";
		public global::PriteTra.Common.Fields.StringField NameForFSS
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aNameForFSS]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNameForFSS = new global::PriteTra.Expression.StepString(aNameForFSS);

		public const string pEhrRusH3HSN15M3N = "EhrRusH3HSN15M3N";
		public global::EHR.Entities.EHR_RUS_H3HSN15M3N EhrRusH3HSN15M3N
		{
			get { return (global::EHR.Entities.EHR_RUS_H3HSN15M3N)Fields[pEhrRusH3HSN15M3N].Value; }
			set { Fields[pEhrRusH3HSN15M3N].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusH3HSN15M3N = new global::PriteTra.Expression.StepString(pEhrRusH3HSN15M3N);
		#endregion
	}
}
