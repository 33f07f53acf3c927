/*
 * Stores the result record of a biopsy pathology examination, which sits under the ambulance-card
 * record base and links back to its referral (ONK_ANATOMICAL_EXAMINATION_PROTOCOL). Each property
 * reads its entry from the inherited Fields collection by one of the name constants, and the
 * StepString statics wrap the same names for building paths and keying errors. Initialize fills
 * defaults from LocalConfiguration. GetRequiredAttributes names the paths validation needs,
 * including the referral's ExaminationState. InternalValidate then requires more fields as that
 * state advances, and the referral's own validation joins these errors into its result when the
 * link is set.
 */
using System;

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
	/// Класс представляет Протокол прижизненного патолого-анатомического исследования биопсийного материала
	/// </summary>
	[Serializable()]
	public class ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT : AMBULANCE_CARD_RECORD
	{
		#region Атрибуты
		///<summary>
		///Имя атрибута 
		///</summary>
		public const string aIsTenderloinSentToFormalin = "IsTenderloinSentToFormalin";
		
		///<summary>
		///Имя атрибута 
		///</summary>
		public const string aIsFormalinDirty = "IsFormalinDirty";
		
		///<summary>
		///Имя атрибута 
		///</summary>
		public const string aTenderloinDate = "TenderloinDate";
		
		///<summary>
		///Имя атрибута 
		///</summary>
		public const string aIntactPackage = "IntactPackage";
		
		///<summary>
		///Имя атрибута 
		///</summary>
		public const string aTenderloinRegDate = "TenderloinRegDate";
		
		///<summary>
		///Имя атрибута 
		///</summary>
		public const string aRegNumber = "RegNumber";
		
		///<summary>
		///Имя атрибута 
		///</summary>
		public const string aComplexityCategory = "ComplexityCategory";
		
		///<summary>
		///Имя атрибута 
		///</summary>
		public const string aCuttingDate = "CuttingDate";
		
		///<summary>
		///Имя атрибута 
		///</summary>
		public const string aTenderloinCount = "TenderloinCount";
		
		///<summary>
		///Имя атрибута 
		///</summary>
		public const string aReactionColor = "ReactionColor";
		
		///<summary>
		///Имя атрибута 
		///</summary>
		public const string aMacroDescription = "MacroDescription";
		
		///<summary>
		///Имя атрибута 
		///</summary>
		public const string aMicroDescription = "MicroDescription";
		
		///<summary>
		///Имя атрибута 
		///</summary>
		public const string aConclusionMKB = "ConclusionMKB";
		
		///<summary>
		///Имя атрибута 
		///</summary>
		public const string aConclusionDIag = "ConclusionDIag";
		
		///<summary>
		///Имя атрибута 
		///</summary>
		public const string aRecomendations = "Recomendations";
		
		///<summary>
		///Имя атрибута 
		///</summary>
		public const string aMorphologyDescription = "MorphologyDescription";
		
		///<summary>
		///Имя связи 
		///</summary>
		public const string pSpecialistPost = "SpecialistPost";
		
		///<summary>
		///Имя связи 
		///</summary>
		public const string pOnkAnatomicalExaminationProtocol = "OnkAnatomicalExaminationProtocol";
		
		///<summary>
		///Имя связи 
		///</summary>
		public const string pOnkResearchOrder = "OnkResearchOrder";
		
		///<summary>
		///Имя связи 
		///</summary>
		public const string pAssignedColoring = "AssignedColoring";
		
		///<summary>
		///Имя связи 
		///</summary>
		public const string pEhrRus5ghj6na301 = "EhrRus5ghj6na301";
		
		///<summary>
		///Имя связи 
		///</summary>
		public const string pPathologistPost = "PathologistPost";
		
		///<summary>
		///Имя дочерней коллекции 
		///</summary>
		public const string cOnkAnatomExamProtMedServLinks = "OnkAnatomExamProtMedServLinks";
		#endregion Атрибуты
		
		/// <summary>
		/// Наименование объекта хранения данных
		/// </summary>
		public new const string ObjectDescription = "Протокол прижизненного патолого-анатомического исследования биопсийного материала";

		/// <summary>
		/// Идентификатор объекта хранения данных
		/// </summary>
		public new const string _Entity = "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT";
		
		#region Конструкторы и реализация статических методов

		/// <summary>
		/// Public constructor for a new object; it passes the fixed entity identifier so the base
		/// binds this object to the AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT description.
		/// </summary>
		public ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT() : base(_Entity)
		{ }

		/// <summary>
		/// Takes an explicit data name, which KernelGetObject() passes on from the current object.
		/// </summary>
		protected ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT(string DataName) : base(DataName)
		{}

		/// <summary>
		/// Used by KernelGetObject to build an instance for a known description, apartment and
		/// primary key value.
		/// </summary>
		protected ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}

		/// <summary>
		/// Serialization constructor required by the [Serializable] pattern; all state is restored
		/// by the base.
		/// </summary>
		protected ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{}

		/// <summary>
		/// Overridden so that objects created through the base with a description, apartment and
		/// key come out as this type and not as the base record type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT(od, apartment, pkValue);
		}

		/// <summary>
		/// Same as the overload above, for the parameterless path, reusing this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT(DataName);
		}
		#endregion
		
		#region Поля
		/// <summary>
		/// Вырезка направлена в формалин
		/// </summary>
		public BoolField IsTenderloinSentToFormalin
		{
			get
			{
				// Returns the field object itself, not its value, so callers read or write through
				// Value and test IsNull, as InternalValidate does; a Fields entry of another field
				// type would make this cast throw InvalidCastException.
				return (BoolField)Fields[aIsTenderloinSentToFormalin];
			}
		}

		/// <summary>
		/// Формалин попорчен
		/// </summary>
		public BoolField IsFormalinDirty
		{
			get
			{
				return (BoolField)Fields[aIsFormalinDirty];
			}
		}

		/// <summary>
		/// Дата взятия вырезки для исследования
		/// </summary>
		public DateTimeField TenderloinDate
		{
			get
			{
				return (DateTimeField)Fields[aTenderloinDate];
			}
		}

		/// <summary>
		/// Целостность упаковки (да- нет)
		/// </summary>
		public BoolField IntactPackage
		{
			get
			{
				return (BoolField)Fields[aIntactPackage];
			}
		}

		/// <summary>
		/// Дата регистрации вырезки
		/// </summary>
		public DateTimeField TenderloinRegDate
		{
			get
			{
				return (DateTimeField)Fields[aTenderloinRegDate];
			}
		}

		/// <summary>
		/// Номер записи в журнале регистрации исследований цитологической лаборатории
		/// </summary>
		public StringField RegNumber
		{
			get
			{
				// RegNumber becomes required by InternalValidate once the referral's state is
				// anything other than _0.
				return (StringField)Fields[aRegNumber];
			}
		}

		/// <summary>
		/// Категория сложности
		/// </summary>
		public IntField ComplexityCategory
		{
			get
			{
				return (IntField)Fields[aComplexityCategory];
			}
		}

		/// <summary>
		/// Дата вырезки
		/// </summary>
		public DateTimeField CuttingDate
		{
			get
			{
				return (DateTimeField)Fields[aCuttingDate];
			}
		}

		/// <summary>
		/// Количество кусочков биоматериала
		/// </summary>
		public IntField TenderloinCount
		{
			get
			{
				return (IntField)Fields[aTenderloinCount];
			}
		}

		/// <summary>
		/// Реакция по Карпентеру (положительная — отрицательная)
		/// </summary>
		public StringField ReactionColor
		{
			get
			{
				return (StringField)Fields[aReactionColor];
			}
		}

		/// <summary>
		/// Макроскопическое описание
		/// </summary>
		public StringField MacroDescription
		{
			get
			{
				return (StringField)Fields[aMacroDescription];
			}
		}

		/// <summary>
		/// Микроскопическое описание
		/// </summary>
		public StringField MicroDescription
		{
			get
			{
				return (StringField)Fields[aMicroDescription];
			}
		}

		/// <summary>
		/// Код по МКБ
		/// </summary>
		public StringField ConclusionMKB
		{
			get
			{
				return (StringField)Fields[aConclusionMKB];
			}
		}

		/// <summary>
		/// Диагноз
		/// </summary>
		public StringField ConclusionDIag
		{
			get
			{
				return (StringField)Fields[aConclusionDIag];
			}
		}

		/// <summary>
		/// Рекомендации клинициста
		/// </summary>
		public StringField Recomendations
		{
			get
			{
				return (StringField)Fields[aRecomendations];
			}
		}

		/// <summary>
		/// Морфологическое описание
		/// </summary>
		public StringField MorphologyDescription
		{
			get
			{
				return (StringField)Fields[aMorphologyDescription];
			}
		}

		/// <summary>
		/// Специалист
		/// </summary>
		public POST SpecialistPost
		{
			get
			{
				// Link properties return the referenced object held in the field's Value, cast to
				// the entity type; an empty link casts to null, which is what the PathologistPost
				// == null check in InternalValidate relies on.
				return (POST)Fields[pSpecialistPost].Value;
			}
			set
			{
				Fields[pSpecialistPost].Value = value;
			}
		}

		/// <summary>
		/// Направление на прижизненное патолого-анатомическое исследование биопсийного материала
		/// </summary>
		public ONK_ANATOMICAL_EXAMINATION_PROTOCOL OnkAnatomicalExaminationProtocol
		{
			get
			{
				// Back link to the referral whose ExaminationState drives which fields
				// InternalValidate requires.
				return (ONK_ANATOMICAL_EXAMINATION_PROTOCOL)Fields[pOnkAnatomicalExaminationProtocol].Value;
			}
			set
			{
				Fields[pOnkAnatomicalExaminationProtocol].Value = value;
			}
		}

		/// <summary>
		/// Запрос на гистологические исследования
		/// </summary>
		public EHR_RUS_5BR3ESR4MM OnkResearchOrder
		{
			get
			{
				return (EHR_RUS_5BR3ESR4MM)Fields[pOnkResearchOrder].Value;
			}
			set
			{
				Fields[pOnkResearchOrder].Value = value;
			}
		}

		/// <summary>
		/// Назначенная окраска
		/// </summary>
		public EHR_RUS_A5TOC815RS AssignedColoring
		{
			get
			{
				return (EHR_RUS_A5TOC815RS)Fields[pAssignedColoring].Value;
			}
			set
			{
				Fields[pAssignedColoring].Value = value;
			}
		}

		/// <summary>
		/// Жалобы/анамнез
		/// </summary>
		public EHR_RUS_5GHJ6NA301 EhrRus5ghj6na301
		{
			get
			{
				return (EHR_RUS_5GHJ6NA301)Fields[pEhrRus5ghj6na301].Value;
			}
			set
			{
				Fields[pEhrRus5ghj6na301].Value = value;
			}
		}

		/// <summary>
		/// Патологоанатом
		/// </summary>
		public POST PathologistPost
		{
			get
			{
				// Required by InternalValidate only when the referral's state is _2.
				return (POST)Fields[pPathologistPost].Value;
			}
			set
			{
				Fields[pPathologistPost].Value = value;
			}
		}

		public ChildList OnkAnatomExamProtMedServLinks
		{
			get
			{
				// Child collection that InternalValidate validates into the same error collection
				// before any state checks.
				return (ChildList)Fields[cOnkAnatomExamProtMedServLinks];
			}
		}
		#endregion Поля

		#region Статические методы
		/// <summary>
		/// Метод создает объект хранения данных из хранилища
		/// </summary>
		/// <param name="isNew">propertyName</param>
		public static ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the global BaseObject factory is used, otherwise the apartment's
			// own; isNew defaults to true. A bool argument selects this overload, so
			// GetInstance(false) lands here and not in the primary-key overload.
			if (apartment == null)
			{
				return (ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT)BaseObject.GetInstance(_Entity, isNew);
			}
			return (ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT)apartment.GetInstance(_Entity, isNew);
		}
        
		/// <summary>
		/// Загружает конкретный объект в память
		/// </summary>
		/// <param name="primaryKey">propertyName</param>
		/// <returns></returns>
		public static ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any non-bool argument resolves here: GetInstance(5) boxes 5 as the primary key and
			// loads that object, globally or inside the given apartment.
			if (apartment == null)
			{
				return (ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT)BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Статические методы
		
		#region Общие методы
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            // Extra paths are added only for a ValidationContext; for any other context the base
            // paths are returned unchanged.
            if (context is ValidationContext)
			{
				// Two-step path from this record through the referral link to its
				// ExaminationState, the value InternalValidate branches on.
				paths.Add(new Path(sipOnkAnatomicalExaminationProtocol, ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sichExaminationState));
				paths.Add(new Path(siaConclusionMKB));
				paths.Add(new Path(sipPathologistPost));
				// Post and RecordDate are addressed through MEDICAL_RECORD's step strings,
				// matching the inherited Post and RecordDate members set in Initialize.
				paths.Add(new Path(MEDICAL_RECORD.sipPost));
				paths.Add(new Path(sipSpecialistPost));
				paths.Add(new Path(siaConclusionDIag));
				paths.Add(new Path(MEDICAL_RECORD.siaRecordDate));	
				// RegNumber, TenderloinDate and TenderloinRegDate are listed here for every
				// validation, while InternalValidate flags them only when the referral's state is
				// not _0.
				paths.Add(new Path(siaRegNumber));
				paths.Add(new Path(siaTenderloinDate));	
				paths.Add(new Path(siaTenderloinRegDate));
			}
            
			
			return paths;
        }
		
        protected override void Initialize()
        {
            // The base runs first so the defaults below are applied on top of whatever it sets.
            base.Initialize();
			// The three flags start as false rather than empty.
			this.IntactPackage.Value = false;
			this.IsFormalinDirty.Value = false;
			this.IsTenderloinSentToFormalin.Value = false;
			// Only the date part is kept, so a local time of 14:30 on a given day stores midnight
			// of that day.
			this.RecordDate.Value = LocalConfiguration.GetDateTime().Date;
			// Author fields are taken from the current session: the current post and the current
			// user.
			this.Post = LocalConfiguration.CurrentPost;
			this.Users = LocalConfiguration.CurrentUser;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
            ValidateErrorsCollection errors = base.InternalValidate(context);
			// Child links are validated first, so their errors come before the field errors added
			// below.
			Validate(context, sicOnkAnatomExamProtMedServLinks, errors);
			// State _2 adds four required fields: conclusion code, pathologist, conclusion
			// diagnosis and record date. Each missing one gets its own "Обязательное поле" entry
			// keyed by this object and its path.
			if(this.OnkAnatomicalExaminationProtocol.ExaminationState.Value == ONK_ANATOMICAL_EXAMINATION_PROTOCOL._ExaminationState._2)
			{
				if(this.ConclusionMKB.IsNull)
				{
					errors[this, siaConclusionMKB] = "Обязательное поле";
				}
				if(this.PathologistPost == null)
				{
					errors[this, sipPathologistPost] = "Обязательное поле";
				}
				if(this.ConclusionDIag.IsNull)
				{
					errors[this, siaConclusionDIag] = "Обязательное поле";
				}
				if(this.RecordDate.IsNull)
				{
					errors[this, MEDICAL_RECORD.siaRecordDate] = "Обязательное поле";
				}
			}
			// The defined states are _0, _1 and _2, so this block runs for _1 and _2, and a record
			// in state _2 is checked by both blocks. Example: in state _1 with RegNumber empty and
			// both dates set, the only error is on RegNumber; the conclusion fields are not
			// checked.
			if(this.OnkAnatomicalExaminationProtocol.ExaminationState.Value != ONK_ANATOMICAL_EXAMINATION_PROTOCOL._ExaminationState._0)
			{
				if(this.RegNumber.IsNull)
				{
					errors[this, siaRegNumber] = "Обязательное поле";
				}
				if(this.TenderloinDate.IsNull)
				{
					errors[this, siaTenderloinDate] = "Обязательное поле";
				}
				if(this.TenderloinRegDate.IsNull)
				{
					errors[this, siaTenderloinRegDate] = "Обязательное поле";
				}
			}
			// Returned errors combine the base's, the child links' and the state-dependent field
			// errors.
			return errors;
		}
		#endregion Общие методы
		
		// блок статических свойств к атрибутам
		public static readonly StepString siaIsTenderloinSentToFormalin = new StepString(aIsTenderloinSentToFormalin);
		/// <summary>
		/// Each StepString wraps one attribute name constant; these are the steps used in Path
		/// objects and as keys in errors[this, ...].
		/// </summary>
		public static readonly StepString siaIsFormalinDirty = new StepString(aIsFormalinDirty);
		public static readonly StepString siaTenderloinDate = new StepString(aTenderloinDate);
		public static readonly StepString siaIntactPackage = new StepString(aIntactPackage);
		public static readonly StepString siaTenderloinRegDate = new StepString(aTenderloinRegDate);
		public static readonly StepString siaRegNumber = new StepString(aRegNumber);
		public static readonly StepString siaComplexityCategory = new StepString(aComplexityCategory);
		public static readonly StepString siaCuttingDate = new StepString(aCuttingDate);
		public static readonly StepString siaTenderloinCount = new StepString(aTenderloinCount);
		public static readonly StepString siaReactionColor = new StepString(aReactionColor);
		public static readonly StepString siaMacroDescription = new StepString(aMacroDescription);
		public static readonly StepString siaMicroDescription = new StepString(aMicroDescription);
		public static readonly StepString siaConclusionMKB = new StepString(aConclusionMKB);
		public static readonly StepString siaConclusionDIag = new StepString(aConclusionDIag);
		public static readonly StepString siaRecomendations = new StepString(aRecomendations);
		public static readonly StepString siaMorphologyDescription = new StepString(aMorphologyDescription);
		// блок статических свойств к связям
		public static readonly StepString sipSpecialistPost = new StepString(pSpecialistPost);
		/// <summary>
		/// First step of the two-step path in GetRequiredAttributes that reaches the referral's
		/// ExaminationState.
		/// </summary>
		public static readonly StepString sipOnkAnatomicalExaminationProtocol = new StepString(pOnkAnatomicalExaminationProtocol);
		public static readonly StepString sipOnkResearchOrder = new StepString(pOnkResearchOrder);
		public static readonly StepString sipAssignedColoring = new StepString(pAssignedColoring);
		public static readonly StepString sipEhrRus5ghj6na301 = new StepString(pEhrRus5ghj6na301);
		public static readonly StepString sipPathologistPost = new StepString(pPathologistPost);
		/// <summary>
		/// Passed to Validate in InternalValidate to check the child collection of links.
		/// </summary>
		public static readonly StepString sicOnkAnatomExamProtMedServLinks = new StepString(cOnkAnatomExamProtMedServLinks);
	}
}
