/*
 * Holds one result record with a GUID key, a result time, two reference strings RefMisDoc and
 * RefMisDocExt, a Conclusion text and three pointers to related objects. Values live in the
 * inherited Fields collection, and each property looks its entry up by a name constant and casts
 * it to the field type noted beside that constant. Nothing here ties the three pointers together;
 * each is set or read on its own. Instances come from the GetInstance overloads or, inside the
 * base, from the KernelGetObject overrides.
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
	/// Результаты инструментальных исследований
	/// </summary>
	[Serializable]
	public class CDA_RESINSTR_STAGE_EPICRISIS : AKUZDataObject
	{
		#region Constants

		// Имена Полей

		public const string aCdaResinstrStageEpicrisisID = "CdaResinstrStageEpicrisisID"; // тип - GuidField
		/// <summary>
		/// Read through ResDateTime as a DateTimeField; the entry stored under this name must be of
		/// that type, or the property cast throws.
		/// </summary>
		public const string aResDateTime = "ResDateTime"; // тип - DateTimeField
		public const string aRefMisDoc = "RefMisDoc"; // тип - StringField
		public const string aRefMisDocExt = "RefMisDocExt"; // тип - StringField
		/// <summary>
		/// Same string as the conclusion constant of CDA_RESINFO_STAGE_EPICRISIS, but each class
		/// reads it only from its own Fields.
		/// </summary>
		public const string aConclusion = "Conclusion"; // тип - StringField

		// Имена Указателей

		public const string pCdaResconsStageEpicrisis = "CdaResconsStageEpicrisis";
		public const string pEhrRusQbreemvdru = "EhrRusQbreemvdru";
		public const string pCdaSectionProcPreopEpicris = "CdaSectionProcPreopEpicris";

		// Прочее

		public const string ObjectDescription = "Результаты инструментальных исследований";
		public const string _Entity = "AKUZ.CDA_RESINSTR_STAGE_EPICRISIS";

		#endregion Constants

		#region Constructors
	
		/// <summary>
		/// Создание нового объекта
		/// </summary>
		public CDA_RESINSTR_STAGE_EPICRISIS() : base (_Entity)
		{
		}

		/// <summary>
		/// Создание объекта заданного типа
		/// </summary>
		protected CDA_RESINSTR_STAGE_EPICRISIS(string DataName) : base (DataName)
		{
		}

		/// <summary>
		/// Создание объекта по первичному ключу
		/// </summary>
		protected CDA_RESINSTR_STAGE_EPICRISIS(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Десериализация объекта
		/// </summary>
		protected CDA_RESINSTR_STAGE_EPICRISIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
		}

		#endregion Constructors

		#region Helper methods

		/// <summary>
		/// Base-side factory for an object with a known description, apartment and key; it keeps
		/// the concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_RESINSTR_STAGE_EPICRISIS(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_RESINSTR_STAGE_EPICRISIS(this.DataName);
		}

		#endregion Helper methods

		#region Поля

		public GuidField CdaResinstrStageEpicrisisID
		{
			get { return (GuidField)Fields[aCdaResinstrStageEpicrisisID]; }
		}

		public DateTimeField ResDateTime
		{
			get { return (DateTimeField)Fields[aResDateTime]; }
		}

		public StringField RefMisDoc
		{
			get { return (StringField)Fields[aRefMisDoc]; }
		}

		public StringField RefMisDocExt
		{
			get { return (StringField)Fields[aRefMisDocExt]; }
		}

		public StringField Conclusion
		{
			get { return (StringField)Fields[aConclusion]; }
		}

		#endregion Поля

		#region Указатели

		public CDA_RESCONS_STAGE_EPICRISIS CdaResconsStageEpicrisis
		{
			get { return (CDA_RESCONS_STAGE_EPICRISIS)Fields[pCdaResconsStageEpicrisis].Value; }
			set { Fields[pCdaResconsStageEpicrisis].Value = value; }
		}

		/// <summary>
		/// The pointed type lives in the EHR.Entities namespace, hence the qualified name; the
		/// getter casts the stored Value, so null gives null.
		/// </summary>
		public EHR.Entities.EHR_RUS_QBREEMVDRU EhrRusQbreemvdru
		{
			get { return (EHR.Entities.EHR_RUS_QBREEMVDRU)Fields[pEhrRusQbreemvdru].Value; }
			set { Fields[pEhrRusQbreemvdru].Value = value; }
		}

		public CDA_SECTION_PROC_PREOP_EPICRIS CdaSectionProcPreopEpicris
		{
			get { return (CDA_SECTION_PROC_PREOP_EPICRIS)Fields[pCdaSectionProcPreopEpicris].Value; }
			set { Fields[pCdaSectionProcPreopEpicris].Value = value; }
		}

		#endregion Указатели

		#region Get instance

		public static CDA_RESINSTR_STAGE_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Chooses the store: a null apartment sends the call to the inherited static
			// GetInstance, otherwise the given Apartment creates the object.
			return (apartment == null) ? (CDA_RESINSTR_STAGE_EPICRISIS)GetInstance(_Entity, isNew) : (CDA_RESINSTR_STAGE_EPICRISIS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key; an argument typed as bool binds to the isNew overload instead, so
		/// keys must reach here typed otherwise.
		/// </summary>
		public static CDA_RESINSTR_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (apartment == null) ? (CDA_RESINSTR_STAGE_EPICRISIS)GetInstance(_Entity, primaryKey) : (CDA_RESINSTR_STAGE_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Get instance

		#region Сопоставления полей

		/// <summary>
		/// Each field constant above has one mapping here, built once when the type is initialized.
		/// </summary>
		public static readonly StepString siaCdaResinstrStageEpicrisisID = new StepString(aCdaResinstrStageEpicrisisID);
		public static readonly StepString siaResDateTime = new StepString(aResDateTime);
		public static readonly StepString siaRefMisDoc = new StepString(aRefMisDoc);
		public static readonly StepString siaRefMisDocExt = new StepString(aRefMisDocExt);
		public static readonly StepString siaConclusion = new StepString(aConclusion);

		#endregion Сопоставления полей

		#region Сопоставления полей связанных объектов

		#endregion Сопоставления полей связанных объектов

		#region Сопоставления связанных объектов

		public static readonly StepString sipCdaResconsStageEpicrisis = new StepString(pCdaResconsStageEpicrisis);
		public static readonly StepString sipEhrRusQbreemvdru = new StepString(pEhrRusQbreemvdru);
		/// <summary>
		/// One mapping per pointer, in the same order as the pointer constants.
		/// </summary>
		public static readonly StepString sipCdaSectionProcPreopEpicris = new StepString(pCdaSectionProcPreopEpicris);

		#endregion Сопоставления связанных объектов

	}
}
