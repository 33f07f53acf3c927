/*
 * Holds one lab indicator record: a GUID key, a research time, result, material and
 * reference-interval texts, an integer material amount, six pointers and two child collections.
 * Access differs by kind: field properties return the typed entry from the inherited Fields
 * collection, pointer properties read and write that entry's Value, and collection properties
 * return the entry itself cast to ChildList. CdaReslabGroupV4 points to a CDA_RESLAB_GROUP_V4, and
 * the two ChildList names match the post-link and device-link types, both of which have a pointer
 * to this type.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Лабораторный показатель
	/// </summary>
	[Serializable]
	public class CDA_RESLAB_GROUP_ELEMENT_V4 : AKUZDataObject
	{
		#region Constants

		// Имена Полей

		public const string aCdaReslabGroupElementV4ID = "CdaReslabGroupElementV4ID"; // тип - GuidField
		public const string aResearchDateTime = "ResearchDateTime"; // тип - DateTimeField
		public const string aResultValue = "ResultValue"; // тип - StringField
		/// <summary>
		/// The only integer field: MaterialAmount casts its entry to IntField, while every other
		/// value here is text or a date.
		/// </summary>
		public const string aMaterialAmount = "MaterialAmount"; // тип - IntField
		public const string aMaterialDescription = "MaterialDescription"; // тип - StringField
		public const string aReferenceInterval = "ReferenceInterval"; // тип - StringField
		public const string aResearchComment = "ResearchComment"; // тип - StringField
		/// <summary>
		/// The interval bounds are stored as strings, so this class checks no numeric order between
		/// IntervalLow and IntervalHigh.
		/// </summary>
		public const string aIntervalLow = "IntervalLow"; // тип - StringField
		public const string aIntervalHigh = "IntervalHigh"; // тип - StringField

		// Имена Указателей

		public const string pCdaReslabGroupV4 = "CdaReslabGroupV4";
		public const string pEhrRusTtn3rj4bcg = "EhrRusTtn3rj4bcg";
		/// <summary>
		/// ValueS0JLHGTLBJ and IntervalS0JLHGTLBJ point to the same type EHR_RUS_S0JLHGTLBJ but are
		/// separate entries, so setting one leaves the other unchanged.
		/// </summary>
		public const string pValueS0JLHGTLBJ = "ValueS0JLHGTLBJ";
		public const string pEhrRus2glkfs0nqj = "EhrRus2glkfs0nqj";
		public const string pEhrRusNbpeonsbp4 = "EhrRusNbpeonsbp4";
		public const string pIntervalS0JLHGTLBJ = "IntervalS0JLHGTLBJ";

		// Имена Коллекций

		public const string cCdaReslabElementPostLinkV4s = "CdaReslabElementPostLinkV4s";
		/// <summary>
		/// Collection names; unlike pointers, their entries are returned directly as ChildList, not
		/// through Value.
		/// </summary>
		public const string cCdaReslabElementDeviceLinkV4s = "CdaReslabElementDeviceLinkV4s";

		// Прочее

		public const string ObjectDescription = "Лабораторный показатель";
		public const string _Entity = "AKUZ.CDA_RESLAB_GROUP_ELEMENT_V4";

		#endregion Constants

		#region Constructors
	
		/// <summary>
		/// Создание нового объекта
		/// </summary>
		public CDA_RESLAB_GROUP_ELEMENT_V4() : base (_Entity)
		{
		}

		/// <summary>
		/// Создание объекта заданного типа
		/// </summary>
		protected CDA_RESLAB_GROUP_ELEMENT_V4(string DataName) : base (DataName)
		{
		}

		/// <summary>
		/// Создание объекта по первичному ключу
		/// </summary>
		protected CDA_RESLAB_GROUP_ELEMENT_V4(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Десериализация объекта
		/// </summary>
		protected CDA_RESLAB_GROUP_ELEMENT_V4(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
		}

		#endregion Constructors

		#region Helper methods

		/// <summary>
		/// Base-side factory for a known description, apartment and key; it keeps the concrete
		/// type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_RESLAB_GROUP_ELEMENT_V4(od, apartment, pkValue);
		}
		/// <summary>
		/// Creates an empty object of this type under the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_RESLAB_GROUP_ELEMENT_V4(this.DataName);
		}

		#endregion Helper methods

		#region Поля

		public GuidField CdaReslabGroupElementV4ID
		{
			get { return (GuidField)Fields[aCdaReslabGroupElementV4ID]; }
		}

		public DateTimeField ResearchDateTime
		{
			get { return (DateTimeField)Fields[aResearchDateTime]; }
		}

		public StringField ResultValue
		{
			get { return (StringField)Fields[aResultValue]; }
		}

		public IntField MaterialAmount
		{
			// Throws InvalidCastException if the entry under MaterialAmount is not an IntField.
			get { return (IntField)Fields[aMaterialAmount]; }
		}

		public StringField MaterialDescription
		{
			get { return (StringField)Fields[aMaterialDescription]; }
		}

		public StringField ReferenceInterval
		{
			get { return (StringField)Fields[aReferenceInterval]; }
		}

		public StringField ResearchComment
		{
			get { return (StringField)Fields[aResearchComment]; }
		}

		public StringField IntervalLow
		{
			get { return (StringField)Fields[aIntervalLow]; }
		}

		public StringField IntervalHigh
		{
			get { return (StringField)Fields[aIntervalHigh]; }
		}

		#endregion Поля

		#region Указатели

		/// <summary>
		/// CDA_RESLAB_GROUP_V4 exposes a ChildList named CdaReslabGroupElementV4s, matching this
		/// type.
		/// </summary>
		public CDA_RESLAB_GROUP_V4 CdaReslabGroupV4
		{
			get { return (CDA_RESLAB_GROUP_V4)Fields[pCdaReslabGroupV4].Value; }
			set { Fields[pCdaReslabGroupV4].Value = value; }
		}

		public EHR.Entities.EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg
		{
			get { return (EHR.Entities.EHR_RUS_TTN3RJ4BCG)Fields[pEhrRusTtn3rj4bcg].Value; }
			set { Fields[pEhrRusTtn3rj4bcg].Value = value; }
		}

		public EHR.Entities.EHR_RUS_S0JLHGTLBJ ValueS0JLHGTLBJ
		{
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pValueS0JLHGTLBJ].Value; }
			set { Fields[pValueS0JLHGTLBJ].Value = value; }
		}

		public EHR.Entities.EHR_RUS_2GLKFS0NQJ EhrRus2glkfs0nqj
		{
			get { return (EHR.Entities.EHR_RUS_2GLKFS0NQJ)Fields[pEhrRus2glkfs0nqj].Value; }
			set { Fields[pEhrRus2glkfs0nqj].Value = value; }
		}

		public EHR.Entities.EHR_RUS_NBPEONSBP4 EhrRusNbpeonsbp4
		{
			get { return (EHR.Entities.EHR_RUS_NBPEONSBP4)Fields[pEhrRusNbpeonsbp4].Value; }
			set { Fields[pEhrRusNbpeonsbp4].Value = value; }
		}

		public EHR.Entities.EHR_RUS_S0JLHGTLBJ IntervalS0JLHGTLBJ
		{
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pIntervalS0JLHGTLBJ].Value; }
			set { Fields[pIntervalS0JLHGTLBJ].Value = value; }
		}

		#endregion Указатели

		#region Коллекции

		/// <summary>
		/// Returns the list object stored in Fields itself, so work done on it acts on this
		/// object's collection entry; there is no setter.
		/// </summary>
		public ChildList CdaReslabElementPostLinkV4s
		{
			get { return (ChildList)Fields[cCdaReslabElementPostLinkV4s]; }
		}
		/// <summary>
		/// Same pattern for device links; the property cannot replace the list, only hand out the
		/// one already stored.
		/// </summary>
		public ChildList CdaReslabElementDeviceLinkV4s
		{
			get { return (ChildList)Fields[cCdaReslabElementDeviceLinkV4s]; }
		}

		#endregion Коллекции

		#region Get instance

		public static CDA_RESLAB_GROUP_ELEMENT_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() binds here with isNew true, because the key overload has no default
			// for its first parameter.
			return (apartment == null) ? (CDA_RESLAB_GROUP_ELEMENT_V4)GetInstance(_Entity, isNew) : (CDA_RESLAB_GROUP_ELEMENT_V4)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_RESLAB_GROUP_ELEMENT_V4 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null apartment routes the key to the inherited static GetInstance; otherwise the
			// given Apartment resolves it.
			return (apartment == null) ? (CDA_RESLAB_GROUP_ELEMENT_V4)GetInstance(_Entity, primaryKey) : (CDA_RESLAB_GROUP_ELEMENT_V4)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Get instance

		#region Сопоставления полей

		/// <summary>
		/// One mapping per field constant, in declaration order, each built once when the type is
		/// initialized.
		/// </summary>
		public static readonly StepString siaCdaReslabGroupElementV4ID = new StepString(aCdaReslabGroupElementV4ID);
		public static readonly StepString siaResearchDateTime = new StepString(aResearchDateTime);
		public static readonly StepString siaResultValue = new StepString(aResultValue);
		public static readonly StepString siaMaterialAmount = new StepString(aMaterialAmount);
		public static readonly StepString siaMaterialDescription = new StepString(aMaterialDescription);
		public static readonly StepString siaReferenceInterval = new StepString(aReferenceInterval);
		public static readonly StepString siaResearchComment = new StepString(aResearchComment);
		public static readonly StepString siaIntervalLow = new StepString(aIntervalLow);
		public static readonly StepString siaIntervalHigh = new StepString(aIntervalHigh);

		#endregion Сопоставления полей

		#region Сопоставления полей связанных объектов

		#endregion Сопоставления полей связанных объектов

		#region Сопоставления связанных объектов

		public static readonly StepString sipCdaReslabGroupV4 = new StepString(pCdaReslabGroupV4);
		public static readonly StepString sipEhrRusTtn3rj4bcg = new StepString(pEhrRusTtn3rj4bcg);
		/// <summary>
		/// The two S0JLHGTLBJ mappings differ only in their names, so an expression must pick the
		/// Value or the Interval one explicitly.
		/// </summary>
		public static readonly StepString sipValueS0JLHGTLBJ = new StepString(pValueS0JLHGTLBJ);
		public static readonly StepString sipEhrRus2glkfs0nqj = new StepString(pEhrRus2glkfs0nqj);
		public static readonly StepString sipEhrRusNbpeonsbp4 = new StepString(pEhrRusNbpeonsbp4);
		public static readonly StepString sipIntervalS0JLHGTLBJ = new StepString(pIntervalS0JLHGTLBJ);

		#endregion Сопоставления связанных объектов

		#region Сопоставления связанных коллекций

		/// <summary>
		/// Collection mappings, built from the same constants as the ChildList properties.
		/// </summary>
		public static readonly StepString sicCdaReslabElementPostLinkV4s = new StepString(cCdaReslabElementPostLinkV4s);
		public static readonly StepString sicCdaReslabElementDeviceLinkV4s = new StepString(cCdaReslabElementDeviceLinkV4s);

		#endregion Сопоставления связанных коллекций
	}
}
