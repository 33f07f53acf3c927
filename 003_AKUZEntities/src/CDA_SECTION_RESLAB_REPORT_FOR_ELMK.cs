using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Section that holds the list of laboratory results for a report. Saving requires at least one
	/// child result, and each child is then validated in turn.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_RESLAB_REPORT_FOR_ELMK : AKUZDataObject
	{
		/// <summary>
		/// Идентификатор секции результатов лабораторных исследований
		/// </summary>
		public const string aCdaSectionReslabReportForElmkID = "CdaSectionReslabReportForElmkID";
		/// <summary>
		/// CDA_REPORT_FOR_ELMK
		/// </summary>
		public const string pCdaReportForElmk    = "CdaReportForElmk";
		/// <summary>
		/// CDA_RESLAB_REPORT_FOR_ELMK
		/// </summary>
		public const string cCdaReslabReportForElmks = "CdaReslabReportForElmks";
		
		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = "Результаты лабораторного исследования";
		/// <summary>
		/// Имя объекта
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_RESLAB_REPORT_FOR_ELMK";
		
		/// <summary>
		/// Uses this class's _Entity. The constant is declared with new, so code reading _Entity
		/// through a base-typed reference sees the base value instead.
		/// </summary>
		public CDA_SECTION_RESLAB_REPORT_FOR_ELMK() : base(_Entity) { }
		
		/// <summary>
		/// Конструктор-наследник
		/// </summary>
		/// <param name="DataName">Имя объекта (таблицы)</param>
		protected CDA_SECTION_RESLAB_REPORT_FOR_ELMK(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Конструктор для существующего объекта
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Квартира</param>
		/// <param name="pkValue">Первичный ключ</param>
		protected CDA_SECTION_RESLAB_REPORT_FOR_ELMK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор десериализации
		/// </summary>
		protected CDA_SECTION_RESLAB_REPORT_FOR_ELMK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Получить объект с заданными параметрами описания, квартиры и значения первичного ключа
		/// </summary>
		/// <param name="od">Описание</param>
		/// <param name="apartment">Квартира</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// <returns>Возвращает объект</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_RESLAB_REPORT_FOR_ELMK(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Получить новый объект текущего класса
		/// </summary>
		/// <returns>Возвращает экземпляр объекта</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// This always creates this exact class and passes DataName on. A subclass that keeps
			// this override gets a base-typed object under its own name.
			return new CDA_SECTION_RESLAB_REPORT_FOR_ELMK(DataName);
		}
		
		/// <summary>
		/// Идентификатор секции результатов лабораторных исследований
		/// </summary>
		public GuidField CdaSectionReslabReportForElmkID
		{
			get { return (GuidField)this.Fields[aCdaSectionReslabReportForElmkID]; }
		}
		
		/// <summary>
		/// Описание СЭМД Результаты лабораторного исследования (экстренная медицинская помощь в стационаре)
		/// </summary>
		public CDA_REPORT_FOR_ELMK CdaReportForElmk
		{
			// A null Value casts to null, so an unset link reads back as null rather than
			// throwing.
			get { return (CDA_REPORT_FOR_ELMK)this.Fields[pCdaReportForElmk].Value; }
			set { this.Fields[pCdaReportForElmk].Value = value; }
		}

		/// <summary>
		/// Результаты лабораторного исследования (экстренная медицинская помощь в стационаре)
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaReslabReportForElmks
		{
			get { return (ChildList)this.Fields[cCdaReslabReportForElmks]; }
		}
		
		/// <summary>
		/// Получить экземпляр объекта данного класса 
		/// </summary>
		/// <param name="isNew">Создается новый объект. В приложении не используется</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Возвращает экземпляр объекта</returns>
		public new static CDA_SECTION_RESLAB_REPORT_FOR_ELMK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment routes creation through the shared BaseObject factory, otherwise
			// through the given apartment. The cast throws InvalidCastException if either returns
			// another type for _Entity.
			if (apartment == null)
				return (CDA_SECTION_RESLAB_REPORT_FOR_ELMK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_RESLAB_REPORT_FOR_ELMK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр объекта данного класса 
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Возвращает экземпляр объекта</returns>
		public new static CDA_SECTION_RESLAB_REPORT_FOR_ELMK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// A key written as a bool literal binds to the isNew overload above. A boolean key
			// must be cast to object to reach this one.
			if (apartment == null)
				return (CDA_SECTION_RESLAB_REPORT_FOR_ELMK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_RESLAB_REPORT_FOR_ELMK)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Получить необходимые для работы объекта колонки
		/// </summary>
		/// <param name="context">Контекст</param>
		/// <returns>Возвращает коллекцию описаний колонок (путей)</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			// Child attribute paths are requested only for a validation context. Any other context
			// gets just the base set from base.GetRequiredAttributes.
			if(context is PriteTra.ValidationContext)
			{
				result.GetCollection(sicCdaReslabReportForElmks).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_RESLAB_REPORT_FOR_ELMK", context));
			}
			return result;
		}
		
		/// <summary>
		/// Внутренняя процедура проверки объекта. Описание см. в базовом классе.
		/// </summary>
		/// <param name="context">Контекст проверки</param>
		/// <returns>Возвращает список сообщений об ошибках</returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
			// An empty list gives one error on the collection, and no child is validated. With
			// items present, this method adds no error of its own, only the errors the children
			// report.
			if (this.CdaReslabReportForElmks.Count == 0)
			{
				result[this, sicCdaReslabReportForElmks] = "Необходимо внести cведения о результатах проведения лабораторного обследования:";
			}
			else
				foreach (AKUZ.Entities.CDA_RESLAB_REPORT_FOR_ELMK item in this.CdaReslabReportForElmks)
				{
					// The foreach casts every item to CDA_RESLAB_REPORT_FOR_ELMK, so an item of
					// any other type throws InvalidCastException before its errors are joined.
					result.Join(item.Validate(context));
				}
			return result;
		}		

		/// <summary>
		/// Имя атрибута Идентификатор секции результатов лабораторных исследований
		/// </summary>
		public static readonly StepString  siaCdaSectionReslabReportForElmkID = new StepString(aCdaSectionReslabReportForElmkID);
		/// <summary>
		/// Имя указателя CDA_REPORT_FOR_ELMK
		/// </summary>
		public static readonly StepString  sipCdaReportForElmk = new StepString(pCdaReportForElmk);
		/// <summary>
		/// Имя коллекции CDA_RESLAB_REPORT_FOR_ELMK
		/// </summary>
		public static readonly StepString  sicCdaReslabReportForElmks = new StepString(cCdaReslabReportForElmks);
	}
}
