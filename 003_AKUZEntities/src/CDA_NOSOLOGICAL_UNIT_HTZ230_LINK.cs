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
	/// Link entity joining a nosological-unit diagnosis to a disease-course reference element. It
	/// has no child lists and overrides neither GetRequiredAttributes nor InternalValidate, so all
	/// checks come from the base class.
	/// </summary>
	[Serializable]
	public class CDA_NOSOLOGICAL_UNIT_HTZ230_LINK : AKUZDataObject
	{
		/// <summary>
		/// Key constants read through Fields. Each must match the field name in the entity
		/// description, because the properties look fields up by these strings.
		/// </summary>
		public const string aCdaNosologicalUnitHtz230LinkID = "CdaNosologicalUnitHtz230LinkID";
		public const string pEhrRusHtz230 = "EhrRusHtz230";
		public const string pCdaDgnNosologicalUnit = "CdaDgnNosologicalUnit";
		/// <summary>
		/// Step forms of the same names for building paths. Keep each one equal to its constant.
		/// </summary>
		public readonly static StepString siaCdaNosologicalUnitHtz230LinkID = new StepString("CdaNosologicalUnitHtz230LinkID");
		public readonly static StepString sipEhrRusHtz230 = new StepString("EhrRusHtz230");
		public readonly static StepString sipCdaDgnNosologicalUnit = new StepString("CdaDgnNosologicalUnit");

		public const string ObjectDescription = "Связка диагноза нозологической единицы с характером течения заболевания";
		public const string _Entity = "AKUZ.CDA_NOSOLOGICAL_UNIT_HTZ230_LINK";

		public CDA_NOSOLOGICAL_UNIT_HTZ230_LINK () : base("AKUZ.CDA_NOSOLOGICAL_UNIT_HTZ230_LINK") { }

		protected CDA_NOSOLOGICAL_UNIT_HTZ230_LINK (string DataName) : base(DataName) { }

		protected CDA_NOSOLOGICAL_UNIT_HTZ230_LINK (IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CDA_NOSOLOGICAL_UNIT_HTZ230_LINK (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Returns this concrete class. An explicit cast like those in GetInstance throws
		/// InvalidCastException on an object of another type.
		/// </summary>
		protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_NOSOLOGICAL_UNIT_HTZ230_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject ()
		{
			return new CDA_NOSOLOGICAL_UNIT_HTZ230_LINK(DataName);
		}

		/// <summary>
		/// Поле "Идентификатор"
		/// </summary>
		public new GuidField CdaNosologicalUnitHtz230LinkID
		{
			get { return (GuidField)Fields[aCdaNosologicalUnitHtz230LinkID]; }
		}

		/// <summary>
		/// Ссылающийся объект по полю "Элемент справочника "Характер течения заболевания [EHR.E.2.1.R.3R8.K0C]" (Дата версии изменения: 11.07.2023). Номер в реестре НСИ 1.2.643.5.1.13.13.99.2.645, методика 34-НСИ Рубрикатор клинических рекомендаций"
		/// </summary>
		public new EHR.Entities.EHR_RUS_HTZ230 EhrRusHtz230
		{
			// A null reference reads as null. A stored object of another type throws on the cast.
			get { return (EHR.Entities.EHR_RUS_HTZ230)Fields[pEhrRusHtz230].Value; }
			set { Fields[pEhrRusHtz230].Value = value; }
		}

		/// <summary>
		/// Ссылающийся объект по полю "Диагноз нозологической единицы"
		/// </summary>
		public new CDA_DGN_NOSOLOGICAL_UNIT CdaDgnNosologicalUnit
		{
			get { return (CDA_DGN_NOSOLOGICAL_UNIT)Fields[pCdaDgnNosologicalUnit].Value; }
			set { Fields[pCdaDgnNosologicalUnit].Value = value; }
		}

		/// <summary>
		/// Создает экземпляр сущности CDA_NOSOLOGICAL_UNIT_HTZ230_LINK
		/// </summary>
		/// <param name="isNew">Если true - рабочий экземпляр, по умолчанию -	true</param>
		/// <param name="apartment">Выделенный номер для работы с экземплярами объектов определенного типа (сеанс работы). По умолчанию - глобальный апартамент</param>
		/// <returns>Созданный экземпляр</returns>
		/// <seealso cref="PriteTra.Common.BaseObject.GetInstance(string, bool)"/>
		public new static CDA_NOSOLOGICAL_UNIT_HTZ230_LINK GetInstance (bool isNew = true, Apartment apartment = null)
		{
			// A null apartment means the global lookup. Otherwise the given apartment is used.
			if (apartment == null)
				return (CDA_NOSOLOGICAL_UNIT_HTZ230_LINK)BaseObject.GetInstance(CDA_NOSOLOGICAL_UNIT_HTZ230_LINK._Entity, isNew);
			return (CDA_NOSOLOGICAL_UNIT_HTZ230_LINK)apartment.GetInstance(CDA_NOSOLOGICAL_UNIT_HTZ230_LINK._Entity, isNew);
		}

		/// <summary>
		/// Получает по указанному значению первичного ключа экземпляр сущности CDA_NOSOLOGICAL_UNIT_HTZ230_LINK
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Выделенный номер для работы с экземплярами объектов определенного типа (сеанс работы). По умолчанию - глобальный апартамент</param>
		/// <returns>Созданный экземпляр</returns>
		/// <exception cref="ObjectAlreadyDeletedException">Если экземпляр с указанным значением первичного ключа уже помечен операцией удаления</exception>
		public new static CDA_NOSOLOGICAL_UNIT_HTZ230_LINK GetInstance (object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_NOSOLOGICAL_UNIT_HTZ230_LINK)BaseObject.GetInstance(CDA_NOSOLOGICAL_UNIT_HTZ230_LINK._Entity, primaryKey);
			return (CDA_NOSOLOGICAL_UNIT_HTZ230_LINK)apartment.GetInstance(CDA_NOSOLOGICAL_UNIT_HTZ230_LINK._Entity, primaryKey);
		}
	}
}
