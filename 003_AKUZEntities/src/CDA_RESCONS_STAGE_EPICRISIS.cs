/*
 * Defines a data object whose fields live in the inherited Fields map, keyed by the string
 * constants declared below, with typed properties that cast each entry to a GuidField, a ChildList
 * or a referenced object. Instances come from the static GetInstance overloads, which go through
 * an Apartment when one is given and through BaseObject otherwise, while the KernelGetObject
 * overrides return this concrete class. During validation GetRequiredAttributes attaches the
 * required attributes of each of the five child entities under its child-table path.
 * InternalValidate adds to the base errors the checks of every child table that has rows.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra;
using PriteTra.Description;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_RESCONS_STAGE_EPICRISIS : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields; each must name an attribute of this entity, since the properties below
		/// look them up by this text and cast the result.
		/// </summary>
		public const string aCdaResconsStageEpicrisisID = "CdaResconsStageEpicrisisID";
		public const string pCdaSectionHospStageEpicrisis = "CdaSectionHospStageEpicrisis";
		public const string cCdaConsStageEpicrisiss = "CdaConsStageEpicrisiss";
		public const string cCdaConsiliumStageEpicrisiss = "CdaConsiliumStageEpicrisiss";
		public const string cCdaReslabStageEpicrisiss = "CdaReslabStageEpicrisiss";
		public const string cCdaResinstrStageEpicrisiss = "CdaResinstrStageEpicrisiss";
		public const string cCdaGistresultStageEpicrisiss = "CdaGistresultStageEpicrisiss";

		public const string ObjectDescription = "СЕКЦИЯ:  Исследования и процедуры";
		public const string _Entity = "AKUZ.CDA_RESCONS_STAGE_EPICRISIS";
		/// <summary>
		/// Path steps with the same text as the keys above; GetRequiredAttributes and
		/// InternalValidate pass these, not the strings, so a renamed attribute needs both changed.
		/// </summary>
		public static readonly StepString siaCdaResconsStageEpicrisisID = new StepString("CdaResconsStageEpicrisisID");
		public static readonly StepString sipCdaSectionHospStageEpicrisis = new StepString("CdaSectionHospStageEpicrisis");
		public static readonly StepString sicCdaConsStageEpicrisiss = new StepString("CdaConsStageEpicrisiss");
		public static readonly StepString sicCdaConsiliumStageEpicrisiss = new StepString("CdaConsiliumStageEpicrisiss");
		public static readonly StepString sicCdaReslabStageEpicrisiss = new StepString("CdaReslabStageEpicrisiss");
		public static readonly StepString sicCdaResinstrStageEpicrisiss = new StepString("CdaResinstrStageEpicrisiss");
		public static readonly StepString sicCdaGistresultStageEpicrisiss = new StepString("CdaGistresultStageEpicrisiss");

		/// <summary>
		/// Hands _Entity to the base as the data name of a new object.
		/// </summary>
		public CDA_RESCONS_STAGE_EPICRISIS() : base(CDA_RESCONS_STAGE_EPICRISIS._Entity) {}

		protected CDA_RESCONS_STAGE_EPICRISIS(string DataName) : base(DataName ) { }
		protected CDA_RESCONS_STAGE_EPICRISIS(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }
		protected CDA_RESCONS_STAGE_EPICRISIS(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Returns an object of this class built from a description, apartment and key, so base
		/// code that creates objects through this override gets the derived type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_RESCONS_STAGE_EPICRISIS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_RESCONS_STAGE_EPICRISIS(DataName);
		}

	/// <summary>
	/// Свойство доступа к полю: Идент. стационарного эпикриза на этапах лечения
	/// </summary>
	public GuidField CdaResconsStageEpicrisisID
		{ get { return (GuidField)Fields[aCdaResconsStageEpicrisisID]; } }

	/// <summary>
	/// Свойство доступа к ссылке: Выписной эпикриз
	/// </summary>
	public CDA_SECTION_HOSP_STAGE_EPICRISIS CdaSectionHospStageEpicrisis
		{ 
			// The cast keeps null as null but throws InvalidCastException if the field holds
			// another type; the setter stores the value as given.
			get { return (CDA_SECTION_HOSP_STAGE_EPICRISIS)Fields[pCdaSectionHospStageEpicrisis].Value; }
			set { Fields[pCdaSectionHospStageEpicrisis].Value = value; } 
		}

	/// <summary>
	/// Свойство доступа к дочерней таблице: Основное заболевание
	/// </summary>
	public ChildList CdaConsStageEpicrisiss
		{ get { return (ChildList)Fields[cCdaConsStageEpicrisiss]; } }

	/// <summary>
	/// Свойство доступа к дочерней таблице: Сопутствующие заболевания
	/// </summary>
	public ChildList CdaConsiliumStageEpicrisiss
		{ get { return (ChildList)Fields[cCdaConsiliumStageEpicrisiss]; } }

	/// <summary>
	/// Свойство доступа к дочерней таблице: Лаборатоногические исследования из ЭМК
	/// </summary>
	public ChildList CdaReslabStageEpicrisiss
		{ get { return (ChildList)Fields[cCdaReslabStageEpicrisiss]; } }

	/// <summary>
	/// Свойство доступа к дочерней таблице: Инструментальные исследования из ЭМК
	/// </summary>
	public ChildList CdaResinstrStageEpicrisiss
		{ get { return (ChildList)Fields[cCdaResinstrStageEpicrisiss]; } }

	/// <summary>
	/// Свойство доступа к дочерней таблице: Результаты функциональной диагностики
	/// </summary>
	public ChildList CdaGistresultStageEpicrisiss
		{ get { return (ChildList)Fields[cCdaGistresultStageEpicrisiss]; } }

		/// <summary>
		/// Создает объект типа "Секция: Исследования и процедуры"
		/// </summary>
		/// <returns>Cоздает объект  в кеше и возвращает ссылку на него</returns>
		public static CDA_RESCONS_STAGE_EPICRISIS GetInstance(bool isNew=true, Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject lookup; the cast throws if the
			// object returned is not of this class.
			if (apartment == null)
				return (CDA_RESCONS_STAGE_EPICRISIS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_RESCONS_STAGE_EPICRISIS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает объект типа "Секция: Исследования и процедуры" по указанному значению
		/// первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		public static CDA_RESCONS_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null )
		{
			if (apartment == null)
				return (CDA_RESCONS_STAGE_EPICRISIS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_RESCONS_STAGE_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var c = base.GetRequiredAttributes(context);
			// Other context types get the base paths untouched; only validation adds the
			// child-table requirements.
			if (context is ValidationContext)
			{
				// Each child collection path gets the required attributes of the entity named by
				// the string, so the string must name the entity that table holds.
				c.GetCollection(sicCdaConsStageEpicrisiss).Add(GetRequiredAttributes("AKUZ.CDA_CONS_STAGE_EPICRISIS", context));
				c.GetCollection(sicCdaConsiliumStageEpicrisiss).Add(GetRequiredAttributes("AKUZ.CDA_CONSILIUM_STAGE_EPICRISIS", context));
				c.GetCollection(sicCdaReslabStageEpicrisiss).Add(GetRequiredAttributes("AKUZ.CDA_RESLAB_STAGE_EPICRISIS", context));
				c.GetCollection(sicCdaResinstrStageEpicrisiss).Add(GetRequiredAttributes("AKUZ.CDA_RESINSTR_STAGE_EPICRISIS", context));
				c.GetCollection(sicCdaGistresultStageEpicrisiss).Add(GetRequiredAttributes("AKUZ.CDA_GISTRESULT_STAGE_EPICRISIS", context));
			}
			return c;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first; the child checks below add to the same collection.
			var e = base.InternalValidate(context);
			// A table with Count 0 is skipped, so an empty child table adds no error here; with 2
			// rows Validate is called once for the whole sicCdaConsStageEpicrisiss path.
			if (CdaConsStageEpicrisiss.Count > 0) 
				Validate(context,sicCdaConsStageEpicrisiss, e);

			if (CdaConsiliumStageEpicrisiss.Count > 0) 
				Validate(context,sicCdaConsiliumStageEpicrisiss, e);

			if (CdaReslabStageEpicrisiss.Count > 0) 
				Validate(context,sicCdaReslabStageEpicrisiss, e);

			if (CdaResinstrStageEpicrisiss.Count > 0) 
				Validate(context,sicCdaResinstrStageEpicrisiss, e);

			if (CdaGistresultStageEpicrisiss.Count > 0) 
				Validate(context,sicCdaGistresultStageEpicrisiss, e);

			return e;
		}
	}
}
