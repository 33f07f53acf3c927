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
	/// Класс сущности "Противопоказания к применению ВРТ"
	/// </summary>
	[Serializable]
	public class CDA_CONTRAINDICATIONS_ART : AKUZDataObject
	{
		/// <summary>
		/// Every attribute here is independent: the code, the description and both dates are
		/// separate fields that the class never fills from one another.
		/// </summary>
		public const string aCdaContraindicationsArtID = "CdaContraindicationsArtID";		// Идентификатор противопоказаний к применению ВРТ (Guid)
		public const string aMKBCode = "MKBCode";		// Код МКБ (String)
		/// <summary>
		/// The date set and the date removed are separate DateTimeFields and are read and written
		/// independently.
		/// </summary>
		public const string aDateContr = "DateContr";		// Дата установки (DateTime)
		public const string aDateEndContr = "DateEndContr";		// Дата снятия (DateTime)
		public const string aMKBDesc = "MKBDesc";		// Описание МКБ (String)
		public const string pCdaSectionUseAssistRepTech = "CdaSectionUseAssistRepTech";		// Секция документа (CDA_SECTION_USE_ASSIST_REP_TECH)

		public const string ObjectDescription = "Противопоказания к применению ВРТ"; // Описание сущности из репозитория (Текст)
		public const string _Entity = "AKUZ.CDA_CONTRAINDICATIONS_ART";	// Наименование сущности

		/// <summary>
		/// Must equal _Entity, which GetInstance uses to look up the entity.
		/// </summary>
		public CDA_CONTRAINDICATIONS_ART() : base("AKUZ.CDA_CONTRAINDICATIONS_ART") {}
		protected CDA_CONTRAINDICATIONS_ART(string DataName) : base(DataName) { }
		protected CDA_CONTRAINDICATIONS_ART(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_CONTRAINDICATIONS_ART(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#region .GetInstance(...)
		/// <summary>
		/// Создание экземпляра класса CDA_CONTRAINDICATIONS_ART
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// The factory returns this class, so the casts in GetInstance hold.
			return new CDA_CONTRAINDICATIONS_ART(od, apartment, pkValue);
		}
		/// <summary>
		/// Создание экземпляра класса CDA_CONTRAINDICATIONS_ART
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_CONTRAINDICATIONS_ART(DataName);
		}
		#endregion

		#region Описание свойств сущности
		/// <summary>
		/// Описание атрибута "Идентификатор противопоказаний к применению ВРТ" (Guid)
		/// </summary>
		public GuidField CdaContraindicationsArtID
		{
			get { return (GuidField)Fields[aCdaContraindicationsArtID]; }
		}
		/// <summary>
		/// Описание атрибута "Код МКБ" (String)
		/// </summary>
		public StringField MKBCode
		{
			get { return (StringField)Fields[aMKBCode]; }
		}
		/// <summary>
		/// Описание атрибута "Дата установки" (DateTime)
		/// </summary>
		public DateTimeField DateContr
		{
			get { return (DateTimeField)Fields[aDateContr]; }
		}
		/// <summary>
		/// Описание атрибута "Дата снятия" (DateTime)
		/// </summary>
		public DateTimeField DateEndContr
		{
			get { return (DateTimeField)Fields[aDateEndContr]; }
		}
		/// <summary>
		/// Описание атрибута "Описание МКБ" (String)
		/// </summary>
		public StringField MKBDesc
		{
			get { return (StringField)Fields[aMKBDesc]; }
		}
		/// <summary>
		/// Описание атрибута "Секция документа" (CDA_SECTION_USE_ASSIST_REP_TECH)
		/// </summary>
		public CDA_SECTION_USE_ASSIST_REP_TECH CdaSectionUseAssistRepTech
		{
			// Yields null while no section is linked. Any other stored type makes the cast throw.
			get { return (CDA_SECTION_USE_ASSIST_REP_TECH)Fields[pCdaSectionUseAssistRepTech].Value; }
			set { Fields[pCdaSectionUseAssistRepTech].Value = value; }
		}
		#endregion

		#region Статические методы класса
		/// <summary>
		/// Создание нового экземпляра объекта CDA_CONTRAINDICATIONS_ART
		/// </summary>
		/// <param name="isNew">Закрасить ли все поля объекта для грида</param>
		/// <param name="apartment">Сущность Квартира</param>
		/// <returns>Новый пустой экземпляр объекта CDA_CONTRAINDICATIONS_ART</returns>
		public static CDA_CONTRAINDICATIONS_ART GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the class-level lookup runs; otherwise the apartment supplies
			// the instance.
			if (apartment == null)
				return (CDA_CONTRAINDICATIONS_ART)CDA_CONTRAINDICATIONS_ART.GetInstance(_Entity, isNew);
			else
				return (CDA_CONTRAINDICATIONS_ART)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Найти на сервере объект с таким PrimaryKey
		/// </summary>
		/// <param name="primaryKey">Значение ключа объекта</param>
		/// <param name="apartment">Сущность Квартира</param>
		/// <returns>Объект CDA_CONTRAINDICATIONS_ART</returns>
		public static CDA_CONTRAINDICATIONS_ART GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool-typed value binds to the isNew overload, so keys must reach here as another
			// type.
			if (apartment == null)
				return (CDA_CONTRAINDICATIONS_ART)CDA_CONTRAINDICATIONS_ART.GetInstance(_Entity, primaryKey);
			else
				return (CDA_CONTRAINDICATIONS_ART)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Строковые поля для выражение
		/// <summary>
		/// The text has to match the constants, because expression paths find attributes only by
		/// these names.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaContraindicationsArtID = new PriteTra.Expression.StepString("CdaContraindicationsArtID");
		public static readonly PriteTra.Expression.StepString siaMKBCode = new PriteTra.Expression.StepString("MKBCode");
		public static readonly PriteTra.Expression.StepString siaDateContr = new PriteTra.Expression.StepString("DateContr");
		public static readonly PriteTra.Expression.StepString siaDateEndContr = new PriteTra.Expression.StepString("DateEndContr");
		public static readonly PriteTra.Expression.StepString siaMKBDesc = new PriteTra.Expression.StepString("MKBDesc");
		public static readonly PriteTra.Expression.StepString sipCdaSectionUseAssistRepTech = new PriteTra.Expression.StepString("CdaSectionUseAssistRepTech");
		#endregion

	}
}
