using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using PriteTra.Attributes;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using FIAS.Entities;
using EHR.Entities;
using OBSC.Entities;
using VMP.Entities;
using PHARM.Entities;
using STOR.Entities;
using VCLib.Entities;
using SELSARIA.Entities;
using VCLib.Common;
using AKUZ.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс сущности "Кодирование противопоказания"
	/// </summary>
	[Serializable]
	public class CDA_CONTRAINDICATION_CODING : AKUZDataObject
	{
		/// <summary>
		/// Holds no coded value of its own in this class; besides the identifier it has only two
		/// references, the immunization section and EhrRus5r7i6khnqs.
		/// </summary>
		public const string aCdaContraindicationCodingID = "CdaContraindicationCodingID";		// Идентификатор кодирования противопоказания (Guid)
		public const string pCdaSectionImmunizationRec = "CdaSectionImmunizationRec";		// Профилактическая прививка (CDA_SECTION_IMMUNIZATION_REC)
		public const string pEhrRus5r7i6khnqs = "EhrRus5r7i6khnqs";		// Направления на проведение вспомогательных репродуктивных технологий (EHR_RUS_5R7I6KHNQS)

		public const string ObjectDescription = "Кодирование противопоказания"; // Описание сущности из репозитория (Текст)
		public const string _Entity = "AKUZ.CDA_CONTRAINDICATION_CODING";	// Наименование сущности

		/// <summary>
		/// The entity name must equal _Entity, which GetInstance passes on.
		/// </summary>
		public CDA_CONTRAINDICATION_CODING() : base("AKUZ.CDA_CONTRAINDICATION_CODING") {}
		protected CDA_CONTRAINDICATION_CODING(string DataName) : base(DataName) { }
		protected CDA_CONTRAINDICATION_CODING(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_CONTRAINDICATION_CODING(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#region .GetInstance(...)
		/// <summary>
		/// Создание экземпляра класса CDA_CONTRAINDICATION_CODING
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// The factory returns this class so that the casts in GetInstance succeed.
			return new CDA_CONTRAINDICATION_CODING(od, apartment, pkValue);
		}
		/// <summary>
		/// Создание экземпляра класса CDA_CONTRAINDICATION_CODING
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_CONTRAINDICATION_CODING(DataName);
		}
		#endregion

		#region Описание свойств сущности
		/// <summary>
		/// Описание атрибута "Идентификатор кодирования противопоказания" (Guid)
		/// </summary>
		public GuidField CdaContraindicationCodingID
		{
			get { return (GuidField)Fields[aCdaContraindicationCodingID]; }
		}
		/// <summary>
		/// Описание атрибута "Профилактическая прививка" (CDA_SECTION_IMMUNIZATION_REC)
		/// </summary>
		public CDA_SECTION_IMMUNIZATION_REC CdaSectionImmunizationRec
		{
			// Null when no immunization section is linked.
			get { return (CDA_SECTION_IMMUNIZATION_REC)Fields[pCdaSectionImmunizationRec].Value; }
			set { Fields[pCdaSectionImmunizationRec].Value = value; }
		}
		/// <summary>
		/// Описание атрибута "Направления на проведение вспомогательных репродуктивных технологий" (EHR_RUS_5R7I6KHNQS)
		/// </summary>
		public EHR.Entities.EHR_RUS_5R7I6KHNQS EhrRus5r7i6khnqs
		{
			// The type is written with its EHR.Entities namespace. The cast throws if the stored
			// object is of another type.
			get { return (EHR.Entities.EHR_RUS_5R7I6KHNQS)Fields[pEhrRus5r7i6khnqs].Value; }
			set { Fields[pEhrRus5r7i6khnqs].Value = value; }
		}
		#endregion

		#region Статические методы класса
		/// <summary>
		/// Создание нового экземпляра объекта CDA_CONTRAINDICATION_CODING
		/// </summary>
		/// <param name="isNew">Закрасить ли все поля объекта для грида</param>
		/// <param name="apartment">Сущность Квартира</param>
		/// <returns>Новый пустой экземпляр объекта CDA_CONTRAINDICATION_CODING</returns>
		public static CDA_CONTRAINDICATION_CODING GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the class-level lookup is used; with one, the apartment
			// provides the instance.
			if (apartment == null)
				return (CDA_CONTRAINDICATION_CODING)CDA_CONTRAINDICATION_CODING.GetInstance(_Entity, isNew);
			else
				return (CDA_CONTRAINDICATION_CODING)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Найти на сервере объект с таким PrimaryKey
		/// </summary>
		/// <param name="primaryKey">Значение ключа объекта</param>
		/// <param name="apartment">Сущность Квартира</param>
		/// <returns>Объект CDA_CONTRAINDICATION_CODING</returns>
		public static CDA_CONTRAINDICATION_CODING GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool-typed argument never lands here; it selects the isNew overload.
			if (apartment == null)
				return (CDA_CONTRAINDICATION_CODING)CDA_CONTRAINDICATION_CODING.GetInstance(_Entity, primaryKey);
			else
				return (CDA_CONTRAINDICATION_CODING)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Строковые поля для выражение
		/// <summary>
		/// The strings must match the constants, because expression paths name attributes only by
		/// this text.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaContraindicationCodingID = new PriteTra.Expression.StepString("CdaContraindicationCodingID");
		public static readonly PriteTra.Expression.StepString sipCdaSectionImmunizationRec = new PriteTra.Expression.StepString("CdaSectionImmunizationRec");
		public static readonly PriteTra.Expression.StepString sipEhrRus5r7i6khnqs = new PriteTra.Expression.StepString("EhrRus5r7i6khnqs");
		#endregion

	}
}
