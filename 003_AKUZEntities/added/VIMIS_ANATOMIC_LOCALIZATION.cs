/*
 * Typed wrapper for the framework object AKUZ.VIMIS_ANATOMIC_LOCALIZATION. It ties one
 * VIMIS_DIAG_CLARIFICATION and one EHR.Entities.EHR_RUS_DGU0H3GBK1 object to a LocalizationType
 * choice. The two links are read and written through the Value of their fields, while the ID and
 * the choice are handed out as field objects. Instances are obtained through the GetInstance
 * overloads, which pick an Apartment when one is passed and BaseObject otherwise. The
 * KernelGetObject overrides keep objects built by the base of this class, and the StepString
 * statics mirror every name constant for expressions.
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
	public class VIMIS_ANATOMIC_LOCALIZATION : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Constants prefixed p name attributes whose Value holds another object and are exposed as
		/// typed references. The a and ch constants name fields that are returned as field objects.
		/// </summary>
		public const string aVimisAnatomicLocalizationID = "VimisAnatomicLocalizationID";
		public const string pVimisDiagClarification = "VimisDiagClarification";
		public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";
		public const string chLocalizationType = "LocalizationType";
		#endregion

		#region Object description
		public const string ObjectDescription = "Анатомическая локализация";
		public const string _Entity = "AKUZ.VIMIS_ANATOMIC_LOCALIZATION";
		#endregion

		#region Constructors
		public VIMIS_ANATOMIC_LOCALIZATION() : base(_Entity)
		{
		}

		protected VIMIS_ANATOMIC_LOCALIZATION(string DataName) : base(DataName)
		{
		}

		protected VIMIS_ANATOMIC_LOCALIZATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected VIMIS_ANATOMIC_LOCALIZATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new instance of this class for the given description, apartment and key, so
		/// base-created objects keep the type that the casts below expect.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VIMIS_ANATOMIC_LOCALIZATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VIMIS_ANATOMIC_LOCALIZATION(DataName);
		}
		#endregion

		#region Fields
		public GuidField VimisAnatomicLocalizationID
		{
			get { return (GuidField)Fields[aVimisAnatomicLocalizationID]; }
		}

		/// <summary>
		/// A null Value reads back as null, since a reference cast lets null through. Any other
		/// object of the wrong type throws InvalidCastException. The setter stores the given object
		/// directly in the field's Value.
		/// </summary>
		public VIMIS_DIAG_CLARIFICATION VimisDiagClarification
		{
			get { return (VIMIS_DIAG_CLARIFICATION)Fields[pVimisDiagClarification].Value; }
			set { Fields[pVimisDiagClarification].Value = value; }
		}

		/// <summary>
		/// Same read and write pattern as VimisDiagClarification, applied to the EHR.Entities
		/// object under pEhrRusDgu0h3gbk1.
		/// </summary>
		public EHR.Entities.EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
		{
			get { return (EHR.Entities.EHR_RUS_DGU0H3GBK1)Fields[pEhrRusDgu0h3gbk1].Value; }
			set { Fields[pEhrRusDgu0h3gbk1].Value = value; }
		}

		/// <summary>
		/// Hands out the ChoiceField itself, so both reading and setting the localization kind go
		/// through it.
		/// </summary>
		public ChoiceField LocalizationType
		{
			get { return (ChoiceField)Fields[chLocalizationType]; }
		}

		/// <summary>
		/// The kinds of localization (LocalizationType) that the acute coronary syndrome form records: the affected
		/// artery and the zone of necrosis.
		/// </summary>
		public enum LocalizationTypeEnum
		{
			// value ours: the tree gives none
			affectedArtery = 1,
			// value ours: the tree gives none
			necrosis = 2
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Uses the apartment when one is given and BaseObject.GetInstance otherwise, then casts
		/// the result to this class.
		/// </summary>
		public static VIMIS_ANATOMIC_LOCALIZATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VIMIS_ANATOMIC_LOCALIZATION)BaseObject.GetInstance(_Entity, isNew) : (VIMIS_ANATOMIC_LOCALIZATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Key lookup with the same apartment choice. A result of another type makes the cast
		/// throw.
		/// </summary>
		public static VIMIS_ANATOMIC_LOCALIZATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VIMIS_ANATOMIC_LOCALIZATION)BaseObject.GetInstance(_Entity, primaryKey) : (VIMIS_ANATOMIC_LOCALIZATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each step wraps the very constant its property indexes Fields with, keeping expressions
		/// and accessors on one name.
		/// </summary>
		public static readonly StepString siaVimisAnatomicLocalizationID = new StepString(aVimisAnatomicLocalizationID);
		public static readonly StepString sipVimisDiagClarification = new StepString(pVimisDiagClarification);
		public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString(pEhrRusDgu0h3gbk1);
		public static readonly StepString sichLocalizationType = new StepString(chLocalizationType);
		#endregion
	}
}
