namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;

	using System.Data.Common;
	using PriteTra.Description;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;

	using STOR.Entities;
	using FIAS.Entities;
	using PriteTra;


	/// <summary>
	/// Объект "Извещение о критическом акушерском состоянии (SMSV20)".
	/// </summary>
	[Serializable]
	public partial class CDA_KAS_RENMEZO : CDA_DOCUMENT
	{
		#region Имена полей объекта
		/// <summary>
		/// Идентификатор документа СЭМД.
		/// </summary>
		public const string aCdaNorviNexID = "CdaNorviNexID";
		/// <summary>
		/// Ключ справочника Примечания для Карта выбывшего из стационара.
		/// </summary>
		public const string pCardNote = "CardNote";
		/// <summary>
		/// Ключ секции Первичное выявление КАС.
		/// </summary>
		public const string lCdaSectionCritperconRenmezo = "CdaSectionCritperconRenmezo";
		/// <summary>
		/// Ключ секции Текущее место нахождения пациента с КАС.
		/// </summary>
		public const string lCdaSectionCritpercondestRenmezo = "CdaSectionCritpercondestRenmezo";
		/// <summary>
		/// Ключ секции Диагноз.
		/// </summary>
		public const string lCdaSectionDgnRenmezo = "CdaSectionDgnRenmezo";
		/// <summary>
		/// Ключ секции Витальные параметры на момент выявления критического акушерского состояния.
		/// </summary>
		public const string lCdaSectionVitalparamEpicrisisRenmezo = "CdaSectionVitalparamEpicrisisRenmezo";
		/// <summary>
		/// Ключ секции Шкалы КАС.
		/// </summary>
		public const string lCdaSectionScoresNorviNex = "CdaSectionScoresNorviNex";
		/// <summary>
		/// Ключ секции Медико-социальное состояние пациента внесение данных после родоразрешения..
		/// </summary>
		public const string lCdaSectionStateRenmezo = "CdaSectionStateRenmezo";
		/// <summary>
		/// Summary section key; it is listed in CdaSectionsPaths but is neither required nor
		/// validated.
		/// </summary>
		public const string lCdaSectionSumRenmezo = "CdaSectionSumRenmezo";
		/// <summary>
		/// Ключ секции Хирургические вмешательства и процедуры при КАС.
		/// </summary>
		public const string lCdaSectionSurNorviNex = "CdaSectionSurNorviNex";
		/// <summary>
		/// Ключ секции Данные о клиническом разборе.
		/// </summary>
		public const string lCdaSectionDistperconsactRenmezo = "CdaSectionDistperconsactRenmezo";
		/// <summary>
		/// Ключ справочника Данные о телемедицинской консультации с НМИЦ.
		/// </summary>
		public const string lCdaSectionTelconsultRenmezo = "CdaSectionTelconsultRenmezo";
		/// <summary>
		/// Ключ справочника Работы врачей-консультантов (анестезиолог-реаниматолог и др.).
		/// </summary>
		public const string lCdaSectionResconsNorviNex = "CdaSectionResconsNorviNex";
		/// <summary>
		/// Ключ справочника Данные об инструментальных исследованиях беременной или родившей женщины.
		/// </summary>
		public const string lCdaSectionResinfoNorviNex = "CdaSectionResinfoNorviNex";
		/// <summary>
		/// Ключ справочника Данные о результатах лабораторных исследованийь.
		/// </summary>
		public const string lCdaSectionReslabNorviNex = "CdaSectionReslabNorviNex";
		/// <summary>
		/// Ключ справочника Сводные сведения по всем врачам-консультантам (анестезиолог-реаниматолог и др.) и инструментальным исследованиям и лабораторным исследованиям.
		/// </summary>
		public const string lCdaSectionResinfoSummaryNorviNex = "CdaSectionResinfoSummaryNorviNex";
		/// <summary>
		/// Ключ справочника Лечащий врач-акушер-гинеколог, подписавший свидетельство (справку) о перинатальной смерти.
		/// </summary>
		public const string lCdaSectionDeathNorviNex = "CdaSectionDeathNorviNex";
		/// <summary>
		/// Ключ справочника Акушерский статус.
		/// </summary>
		public const string lCdaSectionLabodeliNorviNex = "CdaSectionLabodeliNorviNex";
		#endregion

		#region Шаги выражений для полей объекта
		/// <summary>
		/// Each step wraps a field name for use in required-attribute paths, GetAttribute lookups
		/// and validation error keys.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaNorviNexID = new PriteTra.Expression.StepString(aCdaNorviNexID);
		public static readonly PriteTra.Expression.StepString sipCardNote = new PriteTra.Expression.StepString(pCardNote);
		public static readonly PriteTra.Expression.StepString silCdaSectionCritperconRenmezo = new PriteTra.Expression.StepString(lCdaSectionCritperconRenmezo);
		public static readonly PriteTra.Expression.StepString silCdaSectionCritpercondestRenmezo = new PriteTra.Expression.StepString(lCdaSectionCritpercondestRenmezo);
		public static readonly PriteTra.Expression.StepString silCdaSectionDgnRenmezo = new PriteTra.Expression.StepString(lCdaSectionDgnRenmezo);
		public static readonly PriteTra.Expression.StepString silCdaSectionVitalparamEpicrisisRenmezo = new PriteTra.Expression.StepString(lCdaSectionVitalparamEpicrisisRenmezo);
		public static readonly PriteTra.Expression.StepString silCdaSectionScoresNorviNex = new PriteTra.Expression.StepString(lCdaSectionScoresNorviNex);
		public static readonly PriteTra.Expression.StepString silCdaSectionStateRenmezo = new PriteTra.Expression.StepString(lCdaSectionStateRenmezo);
		public static readonly PriteTra.Expression.StepString silCdaSectionSumRenmezo = new PriteTra.Expression.StepString(lCdaSectionSumRenmezo);
		public static readonly PriteTra.Expression.StepString silCdaSectionSurNorviNex = new PriteTra.Expression.StepString(lCdaSectionSurNorviNex);
		public static readonly PriteTra.Expression.StepString silCdaSectionDistperconsactRenmezo = new PriteTra.Expression.StepString(lCdaSectionDistperconsactRenmezo);
		public static readonly PriteTra.Expression.StepString silCdaSectionTelconsultRenmezo = new PriteTra.Expression.StepString(lCdaSectionTelconsultRenmezo);
		public static readonly PriteTra.Expression.StepString silCdaSectionResconsNorviNex = new PriteTra.Expression.StepString(lCdaSectionResconsNorviNex);
		public static readonly PriteTra.Expression.StepString silCdaSectionResinfoNorviNex = new PriteTra.Expression.StepString(lCdaSectionResinfoNorviNex);
		public static readonly PriteTra.Expression.StepString silCdaSectionReslabNorviNex = new PriteTra.Expression.StepString(lCdaSectionReslabNorviNex);
		public static readonly PriteTra.Expression.StepString silCdaSectionResinfoSummaryNorviNex = new PriteTra.Expression.StepString(lCdaSectionResinfoSummaryNorviNex);
		public static readonly PriteTra.Expression.StepString silCdaSectionDeathNorviNex = new PriteTra.Expression.StepString(lCdaSectionDeathNorviNex);
		public static readonly PriteTra.Expression.StepString silCdaSectionLabodeliNorviNex = new PriteTra.Expression.StepString(lCdaSectionLabodeliNorviNex);
		#endregion

		#region Объявление постоянных ###############################

		/// <summary>
		/// Описание объекта для пользователя.
		/// </summary>
		public const string ObjectDescription = "Извещение о критическом акушерском состоянии (SMSV20)";
		/// <summary>
		/// Имя сущности в системе SCAIprime.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_KAS_RENMEZO";

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public CDA_KAS_RENMEZO()
			: base(_Entity)
		{}

		/// <summary>
		/// Creates the object under a given data name; KernelGetObject() uses it to copy this
		/// instance's DataName.
		/// </summary>
		protected CDA_KAS_RENMEZO(string DataName)
			: base(DataName)
		{}

		/// <summary>
		/// Binds the object to an apartment and a primary key value; the kernel reaches it through
		/// KernelGetObject.
		/// </summary>
		protected CDA_KAS_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

		/// <summary>
		/// Deserialization constructor for this [Serializable] type; it passes the serialized data
		/// to the base.
		/// </summary>
		protected CDA_KAS_RENMEZO(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{}

		/// <summary>
		/// The kernel builds instances through this override, so loaded objects are of this class
		/// and not of the base CDA_DOCUMENT.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_KAS_RENMEZO(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds an empty object of this class with the same DataName as the current one.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_KAS_RENMEZO(DataName);
		}
		#endregion

		#region Поля объекта #####################################
		
		/// <summary>
		/// Идентификатор документа СЭМД.
		/// </summary>
		public GuidField CdaNorviNexID
		{
			get
			{
				return (GuidField)Fields[aCdaNorviNexID];
			}
		}
		#endregion Поля объекта

		#region Ссылки на справочники ############################
		
		/// <summary>
		/// Ключ справочника Примечания для Карта выбывшего из стационара.
		/// </summary>
		public CN_CDA_KAS_RENMEZO CardNote
		{
			get
			{
				return (CN_CDA_KAS_RENMEZO) Fields[pCardNote].Value;
			}
			
			set
			{
				Fields[pCardNote].Value = value;
			}
		}
		#endregion Ссылки на справочники

		#region Дочерние коллекции ###############################
		
		/// <summary>
		/// Ключ секции Первичное выявление КАС.
		/// </summary>
		public CDA_SECTION_CRITPERCON_RENMEZO CdaSectionCritperconRenmezo
		{
			// Each section is one object held directly in the field, not a list. Assigning null
			// clears the reference.
			get
			{
				return (CDA_SECTION_CRITPERCON_RENMEZO) Fields[lCdaSectionCritperconRenmezo].Value;
			}
			
			set
			{
				Fields[lCdaSectionCritperconRenmezo].Value = value;
			}
		}
		
		/// <summary>
		/// Ключ секции Текущее место нахождения пациента с КАС.
		/// </summary>
		public CDA_SECTION_CRITPERCONDEST_RENMEZO CdaSectionCritpercondestRenmezo
		{
			get
			{
				return (CDA_SECTION_CRITPERCONDEST_RENMEZO) Fields[lCdaSectionCritpercondestRenmezo].Value;
			}
			
			set
			{
				Fields[lCdaSectionCritpercondestRenmezo].Value = value;
			}
		}
		
		/// <summary>
		/// Ключ секции Диагноз.
		/// </summary>
		public CDA_SECTION_DGN_RENMEZO CdaSectionDgnRenmezo
		{
			get
			{
				return (CDA_SECTION_DGN_RENMEZO) Fields[lCdaSectionDgnRenmezo].Value;
			}
			
			set
			{
				Fields[lCdaSectionDgnRenmezo].Value = value;
			}
		}
		
		/// <summary>
		/// Ключ секции Витальные параметры на момент выявления критического акушерского состояния.
		/// </summary>
		public CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO CdaSectionVitalparamEpicrisisRenmezo
		{
			get
			{
				return (CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO) Fields[lCdaSectionVitalparamEpicrisisRenmezo].Value;
			}
			
			set
			{
				Fields[lCdaSectionVitalparamEpicrisisRenmezo].Value = value;
			}
		}
		
		/// <summary>
		/// Ключ секции Шкалы КАС.
		/// </summary>
		public CDA_SECTION_SCORES_KAS_RENMEZO CdaSectionScoresNorviNex
		{
			get
			{
				return (CDA_SECTION_SCORES_KAS_RENMEZO) Fields[lCdaSectionScoresNorviNex].Value;
			}
			
			set
			{
				Fields[lCdaSectionScoresNorviNex].Value = value;
			}
		}
		
		/// <summary>
		/// Ключ секции Медико-социальное состояние пациента внесение данных после родоразрешения..
		/// </summary>
		public CDA_SECTION_STATE_RENMEZO CdaSectionStateRenmezo
		{
			get
			{
				return (CDA_SECTION_STATE_RENMEZO) Fields[lCdaSectionStateRenmezo].Value;
			}
			
			set
			{
				Fields[lCdaSectionStateRenmezo].Value = value;
			}
		}
		
		/// <summary>
		/// Summary section; it is optional on save.
		/// </summary>
		public CDA_SECTION_SUM_RENMEZO CdaSectionSumRenmezo
		{
			get
			{
				return (CDA_SECTION_SUM_RENMEZO) Fields[lCdaSectionSumRenmezo].Value;
			}
			
			set
			{
				Fields[lCdaSectionSumRenmezo].Value = value;
			}
		}
		
		/// <summary>
		/// Ключ секции Хирургические вмешательства и процедуры при КАС.
		/// </summary>
		public CDA_SECTION_SUR_KAS_RENMEZO CdaSectionSurNorviNex
		{
			get
			{
				return (CDA_SECTION_SUR_KAS_RENMEZO) Fields[lCdaSectionSurNorviNex].Value;
			}
			
			set
			{
				Fields[lCdaSectionSurNorviNex].Value = value;
			}
		}
		
		/// <summary>
		/// Ключ секции Данные о клиническом разборе.
		/// </summary>
		public CDA_SECTION_DISTPERCONSACT_RENMEZO CdaSectionDistperconsactRenmezo
		{
			get
			{
				return (CDA_SECTION_DISTPERCONSACT_RENMEZO) Fields[lCdaSectionDistperconsactRenmezo].Value;
			}
			
			set
			{
				Fields[lCdaSectionDistperconsactRenmezo].Value = value;
			}
		}
		
		/// <summary>
		/// Ключ справочника Данные о телемедицинской консультации с НМИЦ.
		/// </summary>
		public CDA_SECTION_TELCONSULT_RENMEZO CdaSectionTelconsultRenmezo
		{
			get
			{
				return (CDA_SECTION_TELCONSULT_RENMEZO) Fields[lCdaSectionTelconsultRenmezo].Value;
			}
			
			set
			{
				Fields[lCdaSectionTelconsultRenmezo].Value = value;
			}
		}
		
		/// <summary>
		/// Ключ справочника Работы врачей-консультантов (анестезиолог-реаниматолог и др.).
		/// </summary>
		public CDA_SECTION_RESCONS_KAS_RENMEZO CdaSectionResconsNorviNex
		{
			get
			{
				return (CDA_SECTION_RESCONS_KAS_RENMEZO) Fields[lCdaSectionResconsNorviNex].Value;
			}
			
			set
			{
				Fields[lCdaSectionResconsNorviNex].Value = value;
			}
		}
		
		/// <summary>
		/// Ключ справочника Данные об инструментальных исследованиях беременной или родившей женщины.
		/// </summary>
		public CDA_SECTION_RESINFO_KAS_RENMEZO CdaSectionResinfoNorviNex
		{
			get
			{
				return (CDA_SECTION_RESINFO_KAS_RENMEZO) Fields[lCdaSectionResinfoNorviNex].Value;
			}
			
			set
			{
				Fields[lCdaSectionResinfoNorviNex].Value = value;
			}
		}
		
		/// <summary>
		/// Ключ справочника Данные о результатах лабораторных исследованийь.
		/// </summary>
		public CDA_SECTION_RESLAB_KAS_RENMEZO CdaSectionReslabNorviNex
		{
			get
			{
				return (CDA_SECTION_RESLAB_KAS_RENMEZO) Fields[lCdaSectionReslabNorviNex].Value;
			}
			
			set
			{
				Fields[lCdaSectionReslabNorviNex].Value = value;
			}
		}
		
		/// <summary>
		/// Ключ справочника Сводные сведения по всем врачам-консультантам (анестезиолог-реаниматолог и др.) и инструментальным исследованиям и лабораторным исследованиям.
		/// </summary>
		public CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO CdaSectionResinfoSummaryNorviNex
		{
			get
			{
				return (CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO) Fields[lCdaSectionResinfoSummaryNorviNex].Value;
			}
			
			set
			{
				Fields[lCdaSectionResinfoSummaryNorviNex].Value = value;
			}
		}
		
		/// <summary>
		/// Ключ справочника Лечащий врач-акушер-гинеколог, подписавший свидетельство (справку) о перинатальной смерти.
		/// </summary>
		public CDA_SECTION_DEATH_KAS_RENMEZO CdaSectionDeathNorviNex
		{
			get
			{
				return (CDA_SECTION_DEATH_KAS_RENMEZO) Fields[lCdaSectionDeathNorviNex].Value;
			}
			
			set
			{
				Fields[lCdaSectionDeathNorviNex].Value = value;
			}
		}
		
		/// <summary>
		/// Ключ справочника Акушерский статус.
		/// </summary>
		public CDA_SECTION_LABODELI_KAS_RENMEZO CdaSectionLabodeliNorviNex
		{
			get
			{
				return (CDA_SECTION_LABODELI_KAS_RENMEZO) Fields[lCdaSectionLabodeliNorviNex].Value;
			}
			
			set
			{
				Fields[lCdaSectionLabodeliNorviNex].Value = value;
			}
		}
		#endregion Дочерние коллекции

		#region Фабричный метод

		/// <summary>
		/// With no apartment, the static base factory is used; otherwise the given apartment
		/// creates the object. The cast relies on _Entity resolving to this class.
		/// </summary>
		public static CDA_KAS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_KAS_RENMEZO)GetInstance(CDA_KAS_RENMEZO._Entity, isNew);
			}

			return (CDA_KAS_RENMEZO)apartment.GetInstance(CDA_KAS_RENMEZO._Entity, isNew);
		}

		/// <summary>
		/// Same split as above, but loads the existing object by its primary key.
		/// </summary>
		public static CDA_KAS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_KAS_RENMEZO)GetInstance(CDA_KAS_RENMEZO._Entity, primaryKey);
			}
			return (CDA_KAS_RENMEZO)apartment.GetInstance(CDA_KAS_RENMEZO._Entity, primaryKey);
		}
		#endregion

		#region Методы для контроля выполнения
		/// <summary>
		/// Переопределяем метод GetRequiredAttributes, для определения, какие атрибуты являются обязательными для объекта.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection pc = base.GetRequiredAttributes(context);
			// Only save validation makes sections required; other contexts get the base list
			// unchanged.
			if (context is ValidationContext) // нужно только для сохранения
			{
				// Exactly five sections are required: initial detection, current location,
				// diagnosis, telemedicine consultation and obstetric status. The other eleven are
				// optional.
				pc.Add(silCdaSectionCritperconRenmezo);
				pc.Add(silCdaSectionCritpercondestRenmezo);
				pc.Add(silCdaSectionDgnRenmezo);
				pc.Add(silCdaSectionTelconsultRenmezo);
				pc.Add(silCdaSectionLabodeliNorviNex);
			}	
			return pc;
		}
		#endregion

		#region Валидация
		/// <summary>
		/// Валидация заполнения объекта.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first; the section checks below only add to the same collection.
			ValidateErrorsCollection err = base.InternalValidate(context);
			
			// Each required section is checked on its own, so one save reports every missing
			// section at once. This list must match the one in GetRequiredAttributes.
			if (GetAttribute(silCdaSectionCritperconRenmezo) == null)
			{
				err[this, silCdaSectionCritperconRenmezo] = "Секция \" Первичное выявление КАС\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionCritpercondestRenmezo) == null)
			{
				err[this, silCdaSectionCritpercondestRenmezo] = "Секция \"Текущее место нахождения пациента с КАС\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionDgnRenmezo) == null)
			{
				err[this, silCdaSectionDgnRenmezo] = "Секция \"Диагноз\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionTelconsultRenmezo) == null)
			{
				err[this, silCdaSectionTelconsultRenmezo] = "Секция \"Данные о телемедицинской консультации с НМИЦ\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionLabodeliNorviNex) == null)
			{
				err[this, silCdaSectionLabodeliNorviNex] = "Секция \"Акушерский статус\" обязательна к заполнению";
			}

			// An empty collection means the document passes this level of validation.
			return err;
		}
		#endregion
	}
}
