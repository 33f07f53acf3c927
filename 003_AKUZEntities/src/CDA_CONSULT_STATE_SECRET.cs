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
	/// Класс сущности "Консультация врача-специалиста"
	/// </summary>
	[Serializable]
	public class CDA_CONSULT_STATE_SECRET : AKUZDataObject
	{
		/// <summary>
		/// Each constant is the key under which Fields holds that attribute. The getters below cast
		/// the stored field by this key, so renaming a constant or changing a field's type breaks
		/// those reads.
		/// </summary>
		public const string aCdaConsultStateSecretID = "CdaConsultStateSecretID";		// Идентификатор состояния участника обмена в документах отдела по ведению федеральной льготы (Guid)
		public const string aConsDateTime = "ConsDateTime";		// Дата и время проведения консультации (DateTime)
		public const string aConsConclusion = "ConsConclusion";		// Заключение (String)
		public const string aRefMisDoc = "RefMisDoc";		// Ссылка на взаимодействующую МИС (String)
		public const string aRefMisDocExt = "RefMisDocExt";		// Входящий номер направления (String)
		/// <summary>
		/// Constants prefixed p name reference attributes. Their properties read and write the
		/// referenced object through Value, while the a attributes hand back the field object
		/// itself.
		/// </summary>
		public const string pCdaSectionDocinfoStateSecret = "CdaSectionDocinfoStateSecret";		// Паспорт документа (CDA_SECTION_DOCINFO_STATE_SECRET)
		public const string pSpecialistInfo = "SpecialistInfo";		// Сведения о враче-специалисте (POST)

		public const string ObjectDescription = "Консультация врача-специалиста"; // Описание сущности из репозитория (Текст)
		public const string _Entity = "AKUZ.CDA_CONSULT_STATE_SECRET";	// Наименование сущности

		/// <summary>
		/// The name passed here has to equal _Entity, because GetInstance asks for the entity by
		/// _Entity.
		/// </summary>
		public CDA_CONSULT_STATE_SECRET() : base("AKUZ.CDA_CONSULT_STATE_SECRET") {}
		protected CDA_CONSULT_STATE_SECRET(string DataName) : base(DataName) { }
		protected CDA_CONSULT_STATE_SECRET(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_CONSULT_STATE_SECRET(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#region .GetInstance(...)
		/// <summary>
		/// Создание экземпляра класса CDA_CONSULT_STATE_SECRET
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// The factory builds this class, which is what lets GetInstance cast its result to
			// CDA_CONSULT_STATE_SECRET.
			return new CDA_CONSULT_STATE_SECRET(od, apartment, pkValue);
		}
		/// <summary>
		/// Создание экземпляра класса CDA_CONSULT_STATE_SECRET
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_CONSULT_STATE_SECRET(DataName);
		}
		#endregion

		#region Описание свойств сущности
		/// <summary>
		/// Описание атрибута "Идентификатор состояния участника обмена в документах отдела по ведению федеральной льготы" (Guid)
		/// </summary>
		public GuidField CdaConsultStateSecretID
		{
			get { return (GuidField)Fields[aCdaConsultStateSecretID]; }
		}
		/// <summary>
		/// Описание атрибута "Дата и время проведения консультации" (DateTime)
		/// </summary>
		public DateTimeField ConsDateTime
		{
			get { return (DateTimeField)Fields[aConsDateTime]; }
		}
		/// <summary>
		/// Описание атрибута "Заключение" (String)
		/// </summary>
		public StringField ConsConclusion
		{
			get { return (StringField)Fields[aConsConclusion]; }
		}
		/// <summary>
		/// Описание атрибута "Ссылка на взаимодействующую МИС" (String)
		/// </summary>
		public StringField RefMisDoc
		{
			get { return (StringField)Fields[aRefMisDoc]; }
		}
		/// <summary>
		/// Описание атрибута "Входящий номер направления" (String)
		/// </summary>
		public StringField RefMisDocExt
		{
			get { return (StringField)Fields[aRefMisDocExt]; }
		}
		/// <summary>
		/// Описание атрибута "Паспорт документа" (CDA_SECTION_DOCINFO_STATE_SECRET)
		/// </summary>
		public CDA_SECTION_DOCINFO_STATE_SECRET CdaSectionDocinfoStateSecret
		{
			// An unset reference comes back as null, since a null Value passes the cast without
			// throwing.
			get { return (CDA_SECTION_DOCINFO_STATE_SECRET)Fields[pCdaSectionDocinfoStateSecret].Value; }
			set { Fields[pCdaSectionDocinfoStateSecret].Value = value; }
		}
		/// <summary>
		/// Описание атрибута "Сведения о враче-специалисте" (POST)
		/// </summary>
		public POST SpecialistInfo
		{
			get { return (POST)Fields[pSpecialistInfo].Value; }
			set { Fields[pSpecialistInfo].Value = value; }
		}
		#endregion

		#region Статические методы класса
		/// <summary>
		/// Создание нового экземпляра объекта CDA_CONSULT_STATE_SECRET
		/// </summary>
		/// <param name="isNew">Закрасить ли все поля объекта для грида</param>
		/// <param name="apartment">Сущность Квартира</param>
		/// <returns>Новый пустой экземпляр объекта CDA_CONSULT_STATE_SECRET</returns>
		public static CDA_CONSULT_STATE_SECRET GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the class-level lookup is used; otherwise the object is obtained
			// from the given apartment.
			if (apartment == null)
				return (CDA_CONSULT_STATE_SECRET)CDA_CONSULT_STATE_SECRET.GetInstance(_Entity, isNew);
			else
				return (CDA_CONSULT_STATE_SECRET)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Найти на сервере объект с таким PrimaryKey
		/// </summary>
		/// <param name="primaryKey">Значение ключа объекта</param>
		/// <param name="apartment">Сущность Квартира</param>
		/// <returns>Объект CDA_CONSULT_STATE_SECRET</returns>
		public static CDA_CONSULT_STATE_SECRET GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the overload above, so a key has to arrive typed as
			// something else, for example a Guid or an object.
			if (apartment == null)
				return (CDA_CONSULT_STATE_SECRET)CDA_CONSULT_STATE_SECRET.GetInstance(_Entity, primaryKey);
			else
				return (CDA_CONSULT_STATE_SECRET)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Строковые поля для выражение
		/// <summary>
		/// Each step string must spell the same attribute name as its constant above. Expression
		/// paths built from these refer to the attribute only by this text.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaConsultStateSecretID = new PriteTra.Expression.StepString("CdaConsultStateSecretID");
		public static readonly PriteTra.Expression.StepString siaConsDateTime = new PriteTra.Expression.StepString("ConsDateTime");
		public static readonly PriteTra.Expression.StepString siaConsConclusion = new PriteTra.Expression.StepString("ConsConclusion");
		public static readonly PriteTra.Expression.StepString siaRefMisDoc = new PriteTra.Expression.StepString("RefMisDoc");
		public static readonly PriteTra.Expression.StepString siaRefMisDocExt = new PriteTra.Expression.StepString("RefMisDocExt");
		public static readonly PriteTra.Expression.StepString sipCdaSectionDocinfoStateSecret = new PriteTra.Expression.StepString("CdaSectionDocinfoStateSecret");
		public static readonly PriteTra.Expression.StepString sipSpecialistInfo = new PriteTra.Expression.StepString("SpecialistInfo");
		#endregion

	}
}
