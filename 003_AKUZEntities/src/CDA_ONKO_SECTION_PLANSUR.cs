/*
 * Represents a planned surgical operation as a data object whose values all live in the inherited
 * Fields store, looked up by the string constants declared first. Typed properties return scalar
 * fields, read and write three related objects through each field's Value, and expose three child
 * lists. Instances come from the static GetInstance overloads, either through the inherited static
 * call or from a given apartment, and the KernelGetObject overrides make objects of this same
 * class. Validation requires all three child lists to be non-empty and then validates every child.
 * For validation contexts, GetRequiredAttributes adds the children's required paths.
 */
using System;

namespace AKUZ.Entities
{
	/// <summary>
	/// <p>Название: Планируемая хирургическая операция</p>
	/// <p>Тип сущности: Не заданно</p>
	/// </summary>
	[Serializable]
	public class CDA_ONKO_SECTION_PLANSUR : AKUZDataObject
	{

		#region Атрибуты и коллекции

		/// <summary>
		/// Each string must match the name of a field the object holds, since every property below
		/// indexes Fields with it. The a-prefixed keys back attributes, the p-prefixed keys back
		/// relations and the c-prefixed keys back child lists, following the regions they serve.
		/// </summary>
		public const string aResusIndicateDate = "ResusIndicateDate";
		public const string aCdaOnkoSectionPlansurID = "CdaOnkoSectionPlansurID";
		public const string pEhrRus1kqrr908p1 = "EhrRus1kqrr908p1";
		public const string pEhrRus4hr8gh5s7j = "EhrRus4hr8gh5s7j";
		public const string pCdaOnkoSurgicalOperationProtocol = "CdaOnkoSurgicalOperationProtocol";
		public const string cCdaOnkoPlansurMkbLinks = "CdaOnkoPlansurMkbLinks";
		public const string cCdaOnkoPlansurServiceLinks = "CdaOnkoPlansurServiceLinks";
		public const string cCdaOnkoCodeDgnBases = "CdaOnkoCodeDgnBases";

		#endregion

		#region Атрибуты

		/// <summary>
		/// Returns the field object itself rather than its value, so callers read or set the date
		/// through the DateTimeField. The cast throws if the stored field has another type.
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField ResusIndicateDate {
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aResusIndicateDate]; }
		}

		public PriteTra.Common.Fields.GuidField CdaOnkoSectionPlansurID {
			get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaOnkoSectionPlansurID]; }
		}

		#endregion

		#region Связи

		/// <summary>
		/// Relations go through the field's Value, unlike attributes. Casting a null Value yields
		/// null, while a stored object of another type throws InvalidCastException.
		/// </summary>
		public EHR.Entities.EHR_RUS_1KQRR908P1 EhrRus1kqrr908p1 {
			get { return (EHR.Entities.EHR_RUS_1KQRR908P1) Fields[pEhrRus1kqrr908p1].Value; }
			set { Fields[pEhrRus1kqrr908p1].Value = value; }
		}

		public EHR.Entities.EHR_RUS_4HR8GH5S7J EhrRus4hr8gh5s7j {
			get { return (EHR.Entities.EHR_RUS_4HR8GH5S7J) Fields[pEhrRus4hr8gh5s7j].Value; }
			set { Fields[pEhrRus4hr8gh5s7j].Value = value; }
		}

		public CDA_ONKO_SURGICAL_OPERATION_PROTOCOL CdaOnkoSurgicalOperationProtocol {
			get { return (CDA_ONKO_SURGICAL_OPERATION_PROTOCOL) Fields[pCdaOnkoSurgicalOperationProtocol].Value; }
			set { Fields[pCdaOnkoSurgicalOperationProtocol].Value = value; }
		}

		#endregion

		#region Коллекции

		/// <summary>
		/// Each child list is returned as the field itself. InternalValidate requires each of the
		/// three lists to hold at least one item.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaOnkoPlansurMkbLinks {
			get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaOnkoPlansurMkbLinks]; }
		}

		public PriteTra.Common.Collections.ChildList CdaOnkoPlansurServiceLinks {
			get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaOnkoPlansurServiceLinks]; }
		}

		public PriteTra.Common.Collections.ChildList CdaOnkoCodeDgnBases {
			get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaOnkoCodeDgnBases]; }
		}

		#endregion
		/// <summary>
		/// The parameterless constructor and both GetInstance overloads pass _Entity on to name
		/// this type.
		/// </summary>
		public const string ObjectDescription = "Планируемая хирургическая операция";
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_PLANSUR";

		#region Конструкторы и методы

		/// <summary>
		/// Конструктор для создания нового экземпляра класса CDA_ONKO_SECTION_PLANSUR.CDA_ONKO_SECTION_PLANSUR
		/// </summary>
		/// <returns>Новый экземпляр класса CDA_ONKO_SECTION_PLANSUR.CDA_ONKO_SECTION_PLANSUR</returns>
		public CDA_ONKO_SECTION_PLANSUR() : base(_Entity)
		{
		}

		/// <summary>
		/// Keeps a caller-supplied data name instead of _Entity. KernelGetObject() uses this
		/// constructor, so a new object gets the same DataName as the one it was made from.
		/// </summary>
		protected CDA_ONKO_SECTION_PLANSUR(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор для создания объекта из существующей записи
		/// </summary>
		/// <param name="od">IObjectDescription</param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		protected CDA_ONKO_SECTION_PLANSUR(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Passes serialization data straight to the base; this class declares no instance fields
		/// of its own to restore.
		/// </summary>
		protected CDA_ONKO_SECTION_PLANSUR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Создает и возвращает объект
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Returning this concrete type means objects built through this hook pass the casts
			// used elsewhere in the class.
			return new CDA_ONKO_SECTION_PLANSUR(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_PLANSUR(this.DataName);
		}

		/// <summary>
		/// Получает экземпляр объекта CDA_ONKO_SECTION_PLANSUR
		/// </summary>
		/// <returns></returns>
		public static CDA_ONKO_SECTION_PLANSUR GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment falls back to the inherited static GetInstance; otherwise the
			// apartment supplies the object. Either way the result is cast, so an object of
			// another type throws. isNew defaults to true.
			return apartment == null ? (CDA_ONKO_SECTION_PLANSUR) GetInstance(CDA_ONKO_SECTION_PLANSUR._Entity, isNew) : (CDA_ONKO_SECTION_PLANSUR) apartment.GetInstance(CDA_ONKO_SECTION_PLANSUR._Entity, isNew);
		}

		/// <summary>
		/// Получает экземпляр объекта CDA_ONKO_SECTION_PLANSUR
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <returns></returns>
		public static CDA_ONKO_SECTION_PLANSUR GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Same routing as the overload above, but by primary key. A call with a bool argument
			// binds to the isNew overload, so a boolean key reaches this one only when typed as
			// object.
			return apartment == null ? (CDA_ONKO_SECTION_PLANSUR) GetInstance(CDA_ONKO_SECTION_PLANSUR._Entity, primaryKey) : (CDA_ONKO_SECTION_PLANSUR) apartment.GetInstance(CDA_ONKO_SECTION_PLANSUR._Entity, primaryKey);
		}
		#endregion

		#region Дополнительные методы

		/// <summary>
		/// Возвращает группы полей, участвующие в валидации
		/// </summary>
		/// <param name="context">Контекст выполнения</param>
		/// <returns></returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Starts from the base's paths and adds child paths only for a ValidationContext. Any
			// other RequiredAttributeContext gets the base result unchanged.
			var result = base.GetRequiredAttributes(context);

			if (context is PriteTra.ValidationContext)
			{
				// Валидация
				result.GetCollection(sicCdaOnkoCodeDgnBases).Add(GetRequiredAttributes("AKUZ.CDA_ONKO_CODE_DGN_BASE", context));
				// Each child list gets the required paths of its child entity type, found by that
				// type's full entity name, nested under the list's step.
				result.GetCollection(sicCdaOnkoPlansurMkbLinks).Add(GetRequiredAttributes("AKUZ.CDA_ONKO_PLANSUR_MKB_LINK", context));
				result.GetCollection(sicCdaOnkoPlansurServiceLinks).Add(GetRequiredAttributes("AKUZ.CDA_ONKO_PLANSUR_SERVICE_LINK", context));
			}

			return result;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			var result = base.InternalValidate(context);
			// The three checks run in sequence and none stops the others, so one pass can report
			// up to three empty lists plus every child's own errors. Example: no diagnosis bases,
			// one MKB link and no service links gives two messages keyed to the empty lists, plus
			// the link's own results.
			if (CdaOnkoCodeDgnBases.Count == 0)
			{
				// The error is keyed by this object and the list's step, so it attaches to the
				// collection. It says the main disease must be filled in.
				result[this, sicCdaOnkoCodeDgnBases] = "Основное заболевание обязательно к заполнению";
			}
			else
			{
				// foreach casts each item to the child type, so an item of another type throws
				// InvalidCastException instead of being skipped.
				foreach (CDA_ONKO_CODE_DGN_BASE subEntity in this.CdaOnkoCodeDgnBases)
				{
					result.Join(subEntity.Validate(context));
				}
			}
			if (CdaOnkoPlansurMkbLinks.Count == 0)
			{
				result[this, sicCdaOnkoPlansurMkbLinks] = "Обязательное поле";
			}
			else
			{
				foreach (CDA_ONKO_PLANSUR_MKB_LINK subEntity in this.CdaOnkoPlansurMkbLinks)
				{
					result.Join(subEntity.Validate(context));
				}
			}
			if (CdaOnkoPlansurServiceLinks.Count == 0)
			{
				result[this, sicCdaOnkoPlansurServiceLinks] = "Обязательное поле";
			}
			else
			{
				foreach (CDA_ONKO_PLANSUR_SERVICE_LINK subEntity in this.CdaOnkoPlansurServiceLinks)
				{
					result.Join(subEntity.Validate(context));
				}
			}
			return result;
		}

		#endregion

		/// <summary>
		/// Path steps with the same names as the key constants. Validation uses the sic steps as
		/// keys for errors and for nested required paths.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaResusIndicateDate = new PriteTra.Expression.StepString("ResusIndicateDate");
		public static readonly PriteTra.Expression.StepString siaCdaOnkoSectionPlansurID = new PriteTra.Expression.StepString("CdaOnkoSectionPlansurID");
		public static readonly PriteTra.Expression.StepString sipEhrRus1kqrr908p1 = new PriteTra.Expression.StepString("EhrRus1kqrr908p1");
		public static readonly PriteTra.Expression.StepString sipEhrRus4hr8gh5s7j = new PriteTra.Expression.StepString("EhrRus4hr8gh5s7j");
		public static readonly PriteTra.Expression.StepString sipCdaOnkoSurgicalOperationProtocol = new PriteTra.Expression.StepString("CdaOnkoSurgicalOperationProtocol");
		public static readonly PriteTra.Expression.StepString sicCdaOnkoPlansurMkbLinks = new PriteTra.Expression.StepString("CdaOnkoPlansurMkbLinks");
		public static readonly PriteTra.Expression.StepString sicCdaOnkoPlansurServiceLinks = new PriteTra.Expression.StepString("CdaOnkoPlansurServiceLinks");
		public static readonly PriteTra.Expression.StepString sicCdaOnkoCodeDgnBases = new PriteTra.Expression.StepString("CdaOnkoCodeDgnBases");
	} // CDA_ONKO_SECTION_PLANSUR
} // AKUZ.Entities
