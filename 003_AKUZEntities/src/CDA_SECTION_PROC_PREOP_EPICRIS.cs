/*
 * Holds the research-and-procedures section of a preoperative epicrisis: a record ID, a pointer to
 * the CDA_DOC_PREOP_EPICRIS parent and three child lists for consultations, instrumental research
 * and lab research. For validation contexts only, GetRequiredAttributes registers each list's
 * child-entity required attributes under that list's path. InternalValidate adds the child
 * validation of every non-empty list to the errors produced by the base class. No list is required
 * to hold entries; with all three empty, only base.InternalValidate contributes errors.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_PROC_PREOP_EPICRIS : AKUZDataObject
	{

		#region Constants.

		/// <summary>
		/// Атрибут - Идентификатор записи
		/// </summary>
		public const string aCdaSectionProcPreopEpicrisID = "CdaSectionProcPreopEpicrisID";

		/// <summary>
		/// Указатель на родительский объект - Предоперационный эпикриз
		/// </summary>
		public const string pCdaDocPreopEpicris = "CdaDocPreopEpicris";

		/// <summary>
		/// Коллекция - Консультации на этапах по предоперационному эпикризу
		/// </summary>
		public const string cCdaConsStageEpicrisiss = "CdaConsStageEpicrisiss";

		/// <summary>
		/// Коллекция - Инструментальные исследования на этапах по предоперационному эпикризу
		/// </summary>
		public const string cCdaResinstrStageEpicrisiss = "CdaResinstrStageEpicrisiss";

		/// <summary>
		/// Коллекция - Лабораторные исследования на этапах по предоперационному эпикризу
		/// </summary>
		public const string cCdaReslabStageEpicrisiss = "CdaReslabStageEpicrisiss";

		public const string ObjectDescription = "Исследования и процедуры";
		/// <summary>
		/// The public constructor and both GetInstance methods use this entity name.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_PROC_PREOP_EPICRIS";

		#endregion

		#region Constructors.

		public CDA_SECTION_PROC_PREOP_EPICRIS()
			: base(_Entity)
		{
		}

		protected CDA_SECTION_PROC_PREOP_EPICRIS(string DataName)
			: base(DataName)
		{
		}

		protected CDA_SECTION_PROC_PREOP_EPICRIS(IObjectDescription od, Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор клона. Создается клон объекта, сериализованного с потока.
		/// </summary>
		protected CDA_SECTION_PROC_PREOP_EPICRIS(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Public.

		/// <summary>
		/// Returns the concrete class built from the given description, apartment and key, so
		/// callers of this hook get a CDA_SECTION_PROC_PREOP_EPICRIS rather than a plain base
		/// object.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_SECTION_PROC_PREOP_EPICRIS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_PROC_PREOP_EPICRIS(base.DataName);
		}

		/// <summary>
		/// Атрибут - Идентификатор записи
		/// </summary>
		public GuidField CdaSectionProcPreopEpicrisID
		{
			get { return (GuidField)Fields[aCdaSectionProcPreopEpicrisID]; }
		}

		/// <summary>
		/// Указатель на родительский объект - Предоперационный эпикриз
		/// </summary>
		public CDA_DOC_PREOP_EPICRIS CdaDocPreopEpicris
		{
			// Returns null when the field's Value is null. Any Value that is not a
			// CDA_DOC_PREOP_EPICRIS throws InvalidCastException.
			get { return (CDA_DOC_PREOP_EPICRIS)Fields[pCdaDocPreopEpicris].Value; }
			set { Fields[pCdaDocPreopEpicris].Value = value; }
		}

		/// <summary>
		/// Коллекция - Консультации на этапах по предоперационному эпикризу
		/// </summary>
		public ChildList CdaConsStageEpicrisiss
		{
			get { return (ChildList)Fields[cCdaConsStageEpicrisiss]; }
		}

		/// <summary>
		/// Коллекция - Инструментальные исследования на этапах по предоперационному эпикризу
		/// </summary>
		public ChildList CdaResinstrStageEpicrisiss
		{
			get { return (ChildList)Fields[cCdaResinstrStageEpicrisiss]; }
		}

		/// <summary>
		/// Коллекция - Лабораторные исследования на этапах по предоперационному эпикризу
		/// </summary>
		public ChildList CdaReslabStageEpicrisiss
		{
			get { return (ChildList)Fields[cCdaReslabStageEpicrisiss]; }
		}

		/// <summary>
		/// A parameterless call lands here and requests a new instance. A primary key typed as bool
		/// would also bind to this overload, so such a key has to be passed as object.
		/// </summary>
		public static CDA_SECTION_PROC_PREOP_EPICRIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SECTION_PROC_PREOP_EPICRIS)BaseObject.GetInstance(_Entity, isNew);
			}

			return (CDA_SECTION_PROC_PREOP_EPICRIS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key. Without an apartment the static BaseObject lookup is used;
		/// otherwise the apartment's own lookup is used.
		/// </summary>
		public static CDA_SECTION_PROC_PREOP_EPICRIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SECTION_PROC_PREOP_EPICRIS)BaseObject.GetInstance(_Entity, primaryKey);
			}

			return (CDA_SECTION_PROC_PREOP_EPICRIS)apartment.GetInstance(_Entity, primaryKey);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);

			// Other kinds of context get the base paths unchanged.
			if (context is ValidationContext)
			{
				// Each list path is paired with the entity name of its items. Adding another list
				// needs a line here and a matching check in InternalValidate.
				result.GetCollection(sicCdaConsStageEpicrisiss).Add(GetRequiredAttributes("AKUZ.CDA_CONS_STAGE_EPICRISIS", context));
				result.GetCollection(sicCdaReslabStageEpicrisiss).Add(GetRequiredAttributes("AKUZ.CDA_RESLAB_STAGE_EPICRISIS", context));
				result.GetCollection(sicCdaResinstrStageEpicrisiss).Add(GetRequiredAttributes("AKUZ.CDA_RESINSTR_STAGE_EPICRISIS", context));
			}

			return result;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);

			//
			// Проверка опустошенных объектов.
			if (CdaConsStageEpicrisiss.Count > 0)
			{
				// The three checks write into the same result, so errors from every non-empty list
				// accumulate. For example, one consultation with no lab or instrumental records
				// validates only the consultation list.
				Validate(context, sicCdaConsStageEpicrisiss, result);
			}
			if (CdaReslabStageEpicrisiss.Count > 0)
			{
				Validate(context, sicCdaReslabStageEpicrisiss, result);
			}
			if (CdaResinstrStageEpicrisiss.Count > 0)
			{
				Validate(context, sicCdaResinstrStageEpicrisiss, result);
			}

			return result;
		}

		#endregion

		#region Для механизма Expression.

		/// <summary>
		/// These StepString fields are the paths used above by GetRequiredAttributes and
		/// InternalValidate. Each one wraps its name constant, so the path and the Fields key
		/// always name the same attribute.
		/// </summary>
		public static readonly StepString siaCdaSectionProcPreopEpicrisID = new StepString(aCdaSectionProcPreopEpicrisID);
		public static readonly StepString sipCdaDocPreopEpicris = new StepString(pCdaDocPreopEpicris);
		public static readonly StepString sicCdaConsStageEpicrisiss = new StepString(cCdaConsStageEpicrisiss);
		public static readonly StepString sicCdaResinstrStageEpicrisiss = new StepString(cCdaResinstrStageEpicrisiss);
		public static readonly StepString sicCdaReslabStageEpicrisiss = new StepString(cCdaReslabStageEpicrisiss);

		#endregion

	}
}
