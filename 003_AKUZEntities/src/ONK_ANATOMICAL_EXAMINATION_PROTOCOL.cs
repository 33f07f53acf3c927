using System;
using System.Linq;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using EHR.Entities;
using STOR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс представляет направление на прижизненное патолого-анатомическое исследование биопсийного материала
	/// </summary>
	[Serializable()]
	public class ONK_ANATOMICAL_EXAMINATION_PROTOCOL : ADD_PARAMS_BASE
	{
		#region Атрибуты
		///<summary>
		///Имя атрибута 
		///</summary>
		public const string aMKBCode = "MKBCode";
		
		///<summary>
		///Имя атрибута 
		///</summary>
		public const string aDiagnosis = "Diagnosis";
		
		///<summary>
		///Имя атрибута Дата взятия вырезки для исследования
		///</summary>
		public const string aGetTenderloinDate = "GetTenderloinDate";
		
		///<summary>
		///Имя атрибута 
		///</summary>
		public const string aRouteRecordDate = "RouteRecordDate";
		
		///<summary>
		///Имя атрибута Цель исследования
		///</summary>
		public const string aResearchTask = "ResearchTask";
		
		///<summary>
		///Имя атрибута Дополнительные данные к исследованию
		///</summary>
		public const string aAdditionalData = "AdditionalData";
		
		///<summary>
		///Имя атрибута Результаты предыдущих исследований
		///</summary>
		public const string aPreviousExamResults = "PreviousExamResults";
		
		///<summary>
		///Имя атрибута Проведенное лечение
		///</summary>
		public const string aExecutedTreatment = "ExecutedTreatment";
		
		///<summary>
		///Имя поля 
		///</summary>
		public const string chExaminationState = "ExaminationState";
		
		///<summary>
		///Имя связи 
		///</summary>
		public const string pLpuMain = "LpuMain";
		
		///<summary>
		///Имя связи 
		///</summary>
		public const string pOnkMovementCard = "OnkMovementCard";
		
		///<summary>
		///Имя связи 
		///</summary>
		public const string pUsers = "Users";
		
		///<summary>
		///Имя связи 
		///</summary>
		public const string pRoutePost = "RoutePost";
		
		///<summary>
		///Имя связи 
		///</summary>
		public const string pEhrRusE9QTA1H4LJ = "EhrRusE9QTA1H4LJ";
		
		///<summary>
		///Имя связи 
		///</summary>
		public const string lCdaProtocolPathologAnatomicExamin = "CdaProtocolPathologAnatomicExamin";
		
		///<summary>
		///Имя обратной связи 
		///</summary>
		public const string lOnkAnatomicalExaminationProtocolResult = "OnkAnatomicalExaminationProtocolResult";
		
		///<summary>
		///Имя дочерней коллекции 
		///</summary>
		public const string cOnkBiopcyMaterialMarkers = "OnkBiopcyMaterialMarkers";
		#endregion Атрибуты
		
		/// <summary>
		/// Наименование объекта хранения данных
		/// </summary>
		public new const string ObjectDescription = "Направление на прижизненное патолого-анатомическое исследование биопсийного материала";

		/// <summary>
		/// Идентификатор объекта хранения данных
		/// </summary>
		public new const string _Entity = "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL";
		
		#region Конструкторы и реализация статических методов

		/// <summary>
		/// The public constructor binds the object to the _Entity identifier. The protected
		/// overloads take a data name, a description with apartment and key, or serialization data,
		/// and pass them unchanged to the base class.
		/// </summary>
		public ONK_ANATOMICAL_EXAMINATION_PROTOCOL() : base(_Entity)
		{ }

		protected ONK_ANATOMICAL_EXAMINATION_PROTOCOL(string DataName) : base(DataName)
		{}

		protected ONK_ANATOMICAL_EXAMINATION_PROTOCOL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}

		protected ONK_ANATOMICAL_EXAMINATION_PROTOCOL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ONK_ANATOMICAL_EXAMINATION_PROTOCOL(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes the current DataName on, not _Entity, so the new object keeps whatever data name
		/// this one was created with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ONK_ANATOMICAL_EXAMINATION_PROTOCOL(DataName);
		}
		#endregion
		
		#region Поля
		/// <summary>
		/// Код по МКБ
		/// </summary>
		public StringField MKBCode
		{
			get
			{
				return (StringField)Fields[aMKBCode];
			}
		}

		/// <summary>
		/// Предварительный диагноз
		/// </summary>
		public StringField Diagnosis
		{
			get
			{
				return (StringField)Fields[aDiagnosis];
			}
		}

		/// <summary>
		/// Дата взятия вырезки для исследования
		/// </summary>
		public DateTimeField GetTenderloinDate
		{
			get
			{
				return (DateTimeField)Fields[aGetTenderloinDate];
			}
		}

		/// <summary>
		/// Дата направления
		/// </summary>
		public DateTimeField RouteRecordDate
		{
			get
			{
				return (DateTimeField)Fields[aRouteRecordDate];
			}
		}

		/// <summary>
		/// Цель исследования
		/// </summary>
		public StringField ResearchTask
		{
			get
			{
				return (StringField)Fields[aResearchTask];
			}
		}

		/// <summary>
		/// Дополнительные данные к исследованию
		/// </summary>
		public StringField AdditionalData
		{
			get
			{
				return (StringField)Fields[aAdditionalData];
			}
		}

		/// <summary>
		/// Результаты предыдущих исследований
		/// </summary>
		public StringField PreviousExamResults
		{
			get
			{
				return (StringField)Fields[aPreviousExamResults];
			}
		}

		/// <summary>
		/// Проведенное лечение
		/// </summary>
		public StringField ExecutedTreatment
		{
			get
			{
				return (StringField)Fields[aExecutedTreatment];
			}
		}

		/// <summary>
		/// Состояние исследования
		/// </summary>
		public ChoiceField ExaminationState
		{
			get
			{
				return (ChoiceField)Fields[chExaminationState];
			}
		}

		/// <summary>
		/// Место исследования
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get
			{
				return (LPU_MAIN)Fields[pLpuMain].Value;
			}
			set
			{
				Fields[pLpuMain].Value = value;
			}
		}

		/// <summary>
		/// Карта движения пациента
		/// </summary>
		public ONK_MOVEMENT_CARD OnkMovementCard
		{
			get
			{
				return (ONK_MOVEMENT_CARD)Fields[pOnkMovementCard].Value;
			}
			set
			{
				Fields[pOnkMovementCard].Value = value;
			}
		}

		/// <summary>
		/// Пользователь
		/// </summary>
		public USERS Users
		{
			get
			{
				return (USERS)Fields[pUsers].Value;
			}
			set
			{
				Fields[pUsers].Value = value;
			}
		}

		/// <summary>
		/// Кому направлено
		/// </summary>
		public POST RoutePost
		{
			get
			{
				return (POST)Fields[pRoutePost].Value;
			}
			set
			{
				Fields[pRoutePost].Value = value;
			}
		}

		/// <summary>
		/// Направление на прижизненное патолого-анатомическое исследование биопсийного материала
		/// </summary>
		public EHR_RUS_E9QTA1H4LJ EhrRusE9QTA1H4LJ
		{
			get
			{
				return (EHR_RUS_E9QTA1H4LJ)Fields[pEhrRusE9QTA1H4LJ].Value;
			}
			set
			{
				Fields[pEhrRusE9QTA1H4LJ].Value = value;
			}
		}

		/// <summary>
		/// Результат пат анат
		/// </summary>
		public CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN CdaProtocolPathologAnatomicExamin
		{
			get
			{
				return (CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN)Fields[lCdaProtocolPathologAnatomicExamin].Value;
			}
			set
			{
				Fields[lCdaProtocolPathologAnatomicExamin].Value = value;
			}
		}

		/// <summary>
		/// This is the link to the result protocol. InternalValidate validates that protocol
		/// together with this referral whenever it is set. GetRequiredAttributes nests the
		/// protocol's own required paths under this link.
		/// </summary>
		public ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT OnkAnatomicalExaminationProtocolResult
		{
			get
			{
				return (ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT)Fields[lOnkAnatomicalExaminationProtocolResult].Value;
			}
			set
			{
				Fields[lOnkAnatomicalExaminationProtocolResult].Value = value;
			}
		}

		/// <summary>
		/// Маркеры биоматериала
		/// </summary>
		public ChildList OnkBiopcyMaterialMarkers
		{
			get
			{
				return (ChildList)Fields[cOnkBiopcyMaterialMarkers];
			}
		}
		#endregion Поля

		#region Статические методы
		/// <summary>
		/// Метод создает объект хранения данных из хранилища
		/// </summary>
		/// <param name="isNew">propertyName</param>
		public static ONK_ANATOMICAL_EXAMINATION_PROTOCOL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the object comes from the static BaseObject.GetInstance.
			// Otherwise the given apartment creates or loads it.
			if (apartment == null)
			{
				return (ONK_ANATOMICAL_EXAMINATION_PROTOCOL)BaseObject.GetInstance(_Entity, isNew);
			}
			return (ONK_ANATOMICAL_EXAMINATION_PROTOCOL)apartment.GetInstance(_Entity, isNew);
		}
        
		/// <summary>
		/// Загружает конкретный объект в память
		/// </summary>
		/// <param name="primaryKey">propertyName</param>
		/// <returns></returns>
		public static ONK_ANATOMICAL_EXAMINATION_PROTOCOL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (ONK_ANATOMICAL_EXAMINATION_PROTOCOL)BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (ONK_ANATOMICAL_EXAMINATION_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Статические методы
		
		#region Общие методы
		/// <summary>
		/// Paths are added only for a ValidationContext, so any other context gets just the base
		/// set. Both OnkMovementCard and RouteToDiagnostics are listed. InternalValidate flags them
		/// only when both are empty.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
			{
			   // The result's required attributes sit under the back link, so paths such as
			   // RegNumber or ConclusionMKB resolve against the linked result and not against this
			   // referral.
			   paths.GetCollection(silOnkAnatomicalExaminationProtocolResult).Add(BaseObject.GetRequiredAttributes(ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT._Entity, context));
				paths.Add(new Path(sipOnkMovementCard));
				paths.Add(new Path(sipRouteToDiagnostics));
			}
            
			
			return paths;
        }
		
        /// <summary>
        /// base.Initialize runs first so the defaults below are not overwritten by it. A new
        /// referral starts in state _0, recorded in the cytology laboratory. It takes its post,
        /// user and LPU_MAIN from LocalConfiguration.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
			this.ExaminationState.Value = _ExaminationState._0;
			// .Date clears the time of day. A referral created at 14:35 is stored with 00:00 of
			// that day, so the stored value stays the same wherever in the day it was made.
			this.RouteRecordDate.Value = LocalConfiguration.GetDateTime().Date;
			this.RoutePost = LocalConfiguration.CurrentPost;
			this.Users = LocalConfiguration.CurrentUser;
			this.LpuMain = LocalConfiguration.LpuMain;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // The linked result is validated here, so its stage-dependent errors land in the same
            // collection as the referral's own. With no result attached, only the referral's
            // checks run.
            if(this.OnkAnatomicalExaminationProtocolResult != null)
			{
				errors.Join(this.OnkAnatomicalExaminationProtocolResult.Validate(context));
			}
			// At least one of the two links must be set. When both are empty, both fields are
			// marked, which shows the user that filling either one is enough.
			if (this.OnkMovementCard == null && this.RouteToDiagnostics == null)
			{
				errors[this, sipOnkMovementCard] = "Обязательное поле";
				errors[this, sipRouteToDiagnostics] = "Обязательное поле";
			}
			return errors;
		}
		#endregion Общие методы
		
		// блок статических свойств к атрибутам
		public static readonly StepString siaMKBCode = new StepString(aMKBCode);
		public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
		public static readonly StepString siaGetTenderloinDate = new StepString(aGetTenderloinDate);
		public static readonly StepString siaRouteRecordDate = new StepString(aRouteRecordDate);
		public static readonly StepString siaResearchTask = new StepString(aResearchTask);
		public static readonly StepString siaAdditionalData = new StepString(aAdditionalData);
		public static readonly StepString siaPreviousExamResults = new StepString(aPreviousExamResults);
		public static readonly StepString siaExecutedTreatment = new StepString(aExecutedTreatment);
		/// <summary>
		/// The result protocol's GetRequiredAttributes uses this key as the second step of a path
		/// through its referral link.
		/// </summary>
		public static readonly StepString sichExaminationState = new StepString(chExaminationState);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sipOnkMovementCard = new StepString(pOnkMovementCard);
		public static readonly StepString sipUsers = new StepString(pUsers);
		public static readonly StepString sipRoutePost = new StepString(pRoutePost);
		public static readonly StepString sipEhrRusE9QTA1H4LJ = new StepString(pEhrRusE9QTA1H4LJ);
		public static readonly StepString silCdaProtocolPathologAnatomicExamin = new StepString(lCdaProtocolPathologAnatomicExamin);
		/// <summary>
		/// The step under which GetRequiredAttributes nests the result's required attributes. Its
		/// string has to match the link name in lOnkAnatomicalExaminationProtocolResult.
		/// </summary>
		public static readonly StepString silOnkAnatomicalExaminationProtocolResult = new StepString(lOnkAnatomicalExaminationProtocolResult);
		public static readonly StepString sicOnkBiopcyMaterialMarkers = new StepString(cOnkBiopcyMaterialMarkers);

		#region Классы для задания перечисляемых констант
		
		/// <summary>
		/// Класс определяет перечисляемые константы для поля ExaminationState
		/// </summary>
		public static class _ExaminationState
		{
			
			///<summary>
			/// Записано в цитологическую лабораторию
            ///</summary>
			public const int _0 = 0;
			
			///<summary>
			/// Исследование выполнено
            ///</summary>
			public const int _1 = 1;
			
			///<summary>
			/// Сформирован протокол
            ///</summary>
			public const int _2 = 2;
			
		}
		#endregion
	}
}
