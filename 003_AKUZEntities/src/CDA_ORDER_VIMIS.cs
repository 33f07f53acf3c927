using System;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;


namespace AKUZ.Entities
{
	/// <summary>
	/// Entity for a referral document record. It has no child lists and no validation overrides, so
	/// only base-class checks apply.
	/// </summary>
	[Serializable]
	public class CDA_ORDER_VIMIS : AKUZDataObject
	{
		/// <summary>
		/// Field keys read through Fields. Each must equal the field name in the entity
		/// description.
		/// </summary>
		public const string aCdaOrderVimisID = "CdaOrderVimisID";
		public const string aDocIssueDate = "DocIssueDate";
		public const string aOriginalDocId = "OriginalDocId";
		public const string aOriginalDocExtension = "OriginalDocExtension";
		public const string pCdaSectionOrderVimis = "CdaSectionOrderVimis";
		public const string pEhrRusSlm365 = "EhrRusSlm365";
		/// <summary>
		/// Step forms of the same names. Keep each one equal to its constant.
		/// </summary>
		public readonly static StepString siaCdaOrderVimisID = new StepString("CdaOrderVimisID");
		public readonly static StepString siaDocIssueDate = new StepString("DocIssueDate");
		public readonly static StepString siaOriginalDocId = new StepString("OriginalDocId");
		public readonly static StepString siaOriginalDocExtension = new StepString("OriginalDocExtension");
		public readonly static StepString sipCdaSectionOrderVimis = new StepString("CdaSectionOrderVimis");
		public readonly static StepString sipEhrRusSlm365 = new StepString("EhrRusSlm365");

		public const string ObjectDescription = "Кодирование направления";
		public const string _Entity = "AKUZ.CDA_ORDER_VIMIS";

		/// <summary>
		/// Passes the same name as _Entity, so change both together.
		/// </summary>
		public CDA_ORDER_VIMIS () : base("AKUZ.CDA_ORDER_VIMIS") { }

		protected CDA_ORDER_VIMIS (string DataName) : base(DataName) { }

		protected CDA_ORDER_VIMIS (IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CDA_ORDER_VIMIS (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Returns this concrete class. The explicit casts in GetInstance throw
		/// InvalidCastException on an object of another type.
		/// </summary>
		protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ORDER_VIMIS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject ()
		{
			return new CDA_ORDER_VIMIS(DataName);
		}

		/// <summary>
		/// Поле "Идентификатор"
		/// </summary>
		public new GuidField CdaOrderVimisID
		{
			get { return (GuidField)Fields[aCdaOrderVimisID]; }
		}

		/// <summary>
        /// Поле "Дата создания документа"
		/// </summary>
		public new DateTimeField DocIssueDate
		{
			get { return (DateTimeField)Fields[aDocIssueDate]; }
		}

		/// <summary>
		/// Поле "Уникальный идентификатор внутреннего документа"
		/// </summary>
		public new StringField OriginalDocId
		{
			// This class adds no format check to these string fields.
			get { return (StringField)Fields[aOriginalDocId]; }
		}

		/// <summary>
		/// Поле "Внешний документ (JPG или PDF)"
		/// </summary>
		public new StringField OriginalDocExtension
		{
			get { return (StringField)Fields[aOriginalDocExtension]; }
		}

		/// <summary>
		/// Ссылающийся объект по полю "Секция: Кодирование направления"
		/// </summary>
		public new CDA_SECTION_ORDER_VIMIS CdaSectionOrderVimis
		{
			// A null reference reads as null. A stored object of another type throws
			// InvalidCastException on the cast.
			get { return (CDA_SECTION_ORDER_VIMIS)Fields[pCdaSectionOrderVimis].Value; }
			set { Fields[pCdaSectionOrderVimis].Value = value; }
		}

		/// <summary>
		/// Ссылающийся объект по полю "Элемент справочника "Типы документов медицинского учреждения [EHR.E.1.1.R.132.HI4]" (Дата версии изменения: 20.03.2020). Номер в реестре НСИ 1.2.643.5.1.13.13.11.1405, методика 35-НСИ Справочник типов документов медицинского учреждения"
		/// </summary>
		public new EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365
		{
			get { return (EHR.Entities.EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value; }
			set { Fields[pEhrRusSlm365].Value = value; }
		}

		/// <summary>
		/// Создает экземпляр сущности CDA_ORDER_VIMIS
		/// </summary>
		/// <param name="isNew">Если true - рабочий экземпляр, по умолчанию -	true</param>
		/// <param name="apartment">Выделенный номер для работы с экземплярами объектов определенного типа (сеанс работы). По умолчанию - глобальный апартамент</param>
		/// <returns>Созданный экземпляр</returns>
		/// <seealso cref="PriteTra.Common.BaseObject.GetInstance(string, bool)"/>
		public new static CDA_ORDER_VIMIS GetInstance (bool isNew = true, Apartment apartment = null)
		{
			// A null apartment means the global lookup. Otherwise the instance comes from the
			// given apartment.
			if (apartment == null)
				return (CDA_ORDER_VIMIS)BaseObject.GetInstance(CDA_ORDER_VIMIS._Entity, isNew);
			return (CDA_ORDER_VIMIS)apartment.GetInstance(CDA_ORDER_VIMIS._Entity, isNew);
		}

		/// <summary>
		/// Получает по указанному значению первичного ключа экземпляр сущности CDA_ORDER_VIMIS
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Выделенный номер для работы с экземплярами объектов определенного типа (сеанс работы). По умолчанию - глобальный апартамент</param>
		/// <returns>Созданный экземпляр</returns>
		/// <exception cref="ObjectAlreadyDeletedException">Если экземпляр с указанным значением первичного ключа уже помечен операцией удаления</exception>
		public new static CDA_ORDER_VIMIS GetInstance (object primaryKey, Apartment apartment = null)
		{
			// The primary-key lookup follows the same apartment rule.
			if (apartment == null)
				return (CDA_ORDER_VIMIS)BaseObject.GetInstance(CDA_ORDER_VIMIS._Entity, primaryKey);
			return (CDA_ORDER_VIMIS)apartment.GetInstance(CDA_ORDER_VIMIS._Entity, primaryKey);
		}
	}
}
