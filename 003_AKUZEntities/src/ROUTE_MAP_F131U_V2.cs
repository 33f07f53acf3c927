#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Data.SqlClient;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra;



namespace AKUZ.Entities
{
	/// <summary>
    /// Основные результаты по диспансеризации по форме 131/у от 2020 г.
    /// </summary>
	[Serializable]
	public class ROUTE_MAP_F131U_V2 : ANKETA
	{
        
	    
        #region Атрибуты

		/// <summary>
		/// Attribute name constants are keys into Fields. Each must equal the attribute name in the
		/// object description, or the property getters fail on lookup.
		/// </summary>
		public const string aPulse = "Pulse";
	    
	    public const string aPressureUpper = "PressureUpper";
	    
	    public const string aPressureLower = "PressureLower";
	    
	    public const string aHeight = "Height";
	    
	    public const string aWaist = "Waist";
	    
	    public const string aWeight = "Weight";
	    
	    public const string aRouteToAdditionalExam = "RouteToAdditionalExam";
	    
	    public const string aRelativeHeartRiskScore = "RelativeHeartRiskScore";
	    
	    public const string aAbsoluteHeartRiskScore = "AbsoluteHeartRiskScore";
	    
	    public const string aRouteForReceivingMedCare = "RouteForReceivingMedCare";
	    
	    public const string aRouteToSpaTreatment = "RouteToSpaTreatment";
	    
	    public const string aMembershipInSmallPeople = "MembershipInSmallPeople";
	    
	    public const string aDispHeldMobMedBrigade = "DispHeldMobMedBrigade";
	    
	    public const string aTakingAntihypMed = "TakingAntihypMed";
	    
	    public const string aTakingHypoglycemicMed = "TakingHypoglycemicMed";
	    
	    public const string aTakingHypolipidemicMed = "TakingHypolipidemicMed";
	    
	    public const string aIntraocularPressure = "IntraocularPressure";
	    
	    public const string aCholesterolInBlood = "CholesterolInBlood";
	    
	    public const string aFastingBloodGlucose = "FastingBloodGlucose";
	    
	    public const string aRouteToAdditionalExamDate = "RouteToAdditionalExamDate";
	    
	    public const string aDeviatDetectOnco = "DeviatDetectOnco";
	    #endregion
		
		

        /// <summary>
        /// Группа здоровья
        /// </summary>
        public const string chHealthGroup = "HealthGroup";
        /// <summary>
        /// Лёгкие
        /// </summary>
        public const string chLungs = "Lungs";
        /// <summary>
        /// Лимфатические узлы
        /// </summary>
        public const string chLymphNodes = "LymphNodes";
        /// <summary>
        /// Общее состояние
        /// </summary>
        public const string chGeneralState = "GeneralState";
        /// <summary>
        /// Полость рта и зубы
        /// </summary>
        public const string chMouth = "Mouth";
        /// <summary>
        /// Кожные покровы
        /// </summary>
        public const string chSkin = "Skin";
        /// <summary>
        /// Миндалины
        /// </summary>
        public const string chTonsils = "Tonsils";
        /// <summary>
        /// Состояние органов дыхания
        /// </summary>
        public const string chBreath = "Breath";
        /// <summary>
        /// Нервная система
        /// </summary>
        public const string chNervousSystem = "NervousSystem";
        /// <summary>
        /// Щитовидная железа
        /// </summary>
        public const string chThyroid = "Thyroid";
        /// <summary>
        /// Молочные железы
        /// </summary>
        public const string chBreast = "Breast";
        /// <summary>
        /// Сердечно-сосудистая
        /// </summary>
        public const string chHeart = "Heart";
        /// <summary>
        /// Органы пищеварения
        /// </summary>
        public const string chStomach = "Stomach";
        /// <summary>
        /// Периферические сосуды
        /// </summary>
        public const string chLegs = "Legs";
        /// <summary>
        /// Симптом Пастернацкого
        /// </summary>
        public const string chPasternatsky = "Pasternatsky";
        /// <summary>
        /// Табачное курение
        /// </summary>
        public const string chSmoking = "Smoking";
        /// <summary>
        /// Индивидуальный относительный сердечно-сосудистый риск
        /// </summary>
        public const string chRelativeHeartRisk = "RelativeHeartRisk";
        /// <summary>
        /// Индивидуальный абсолютный сердечно-сосудистый риск
        /// </summary>
        public const string chAbsoluteHeartRisk = "AbsoluteHeartRisk";
        
		
		
		#region Связанные объекты
		
		//свойство для типизированного извлечения связанных объектов
		//по внешним ключам
	    
	    public const string lClinicalExaminationBase = "ClinicalExaminationBase";
		
		#endregion
		
		
		
		
		
		
		
		#region Формулы вычисляемых атрибутов
		
		/// <summary>
		/// Name of the calculated body mass index attribute, compared against in
		/// CalculateAttribute.
		/// </summary>
		public const string acMassIndex = "cMassIndex";

		#endregion

        /// Выражения для атрибутов
        /// <summary>
        /// Выражение для атрибута APulse
        /// </summary>
        public static readonly StepString siaPulse = new StepString("Pulse");

        /// <summary>
        /// Выражение для атрибута APressureUpper
        /// </summary>
        public static readonly StepString siaPressureUpper = new StepString("PressureUpper");

        /// <summary>
        /// Выражение для атрибута APressureLower
        /// </summary>
        public static readonly StepString siaPressureLower = new StepString("PressureLower");

        /// <summary>
        /// Выражение для атрибута AHeight
        /// </summary>
        public static readonly StepString siaHeight = new StepString("Height");

        /// <summary>
        /// Выражение для атрибута AWaist
        /// </summary>
        public static readonly StepString siaWaist = new StepString("Waist");

        /// <summary>
        /// Выражение для атрибута AWeight
        /// </summary>
        public static readonly StepString siaWeight = new StepString("Weight");

        /// <summary>
        /// Выражение для атрибута ARouteToAdditionalExam
        /// </summary>
        public static readonly StepString siaRouteToAdditionalExam = new StepString("RouteToAdditionalExam");

        /// <summary>
        /// Выражение для атрибута ARelativeHeartRiskScore
        /// </summary>
        public static readonly StepString siaRelativeHeartRiskScore = new StepString("RelativeHeartRiskScore");

        /// <summary>
        /// Выражение для атрибута AAbsoluteHeartRiskScore
        /// </summary>
        public static readonly StepString siaAbsoluteHeartRiskScore = new StepString("AbsoluteHeartRiskScore");

        /// <summary>
        /// Выражение для атрибута ARouteForReceivingMedCare
        /// </summary>
        public static readonly StepString siaRouteForReceivingMedCare = new StepString("RouteForReceivingMedCare");

        /// <summary>
        /// Выражение для атрибута ARouteToSpaTreatment
        /// </summary>
        public static readonly StepString siaRouteToSpaTreatment = new StepString("RouteToSpaTreatment");

        /// <summary>
        /// Выражение для атрибута AMembershipInSmallPeople
        /// </summary>
        public static readonly StepString siaMembershipInSmallPeople = new StepString("MembershipInSmallPeople");

        /// <summary>
        /// Выражение для атрибута ADispHeldMobMedBrigade
        /// </summary>
        public static readonly StepString siaDispHeldMobMedBrigade = new StepString("DispHeldMobMedBrigade");

        /// <summary>
        /// Выражение для атрибута ATakingAntihypMed
        /// </summary>
        public static readonly StepString siaTakingAntihypMed = new StepString("TakingAntihypMed");

        /// <summary>
        /// Выражение для атрибута ATakingHypoglycemicMed
        /// </summary>
        public static readonly StepString siaTakingHypoglycemicMed = new StepString("TakingHypoglycemicMed");

        /// <summary>
        /// Выражение для атрибута ATakingHypolipidemicMed
        /// </summary>
        public static readonly StepString siaTakingHypolipidemicMed = new StepString("TakingHypolipidemicMed");

        /// <summary>
        /// Выражение для атрибута AIntraocularPressure
        /// </summary>
        public static readonly StepString siaIntraocularPressure = new StepString("IntraocularPressure");

        /// <summary>
        /// Выражение для атрибута ACholesterolInBlood
        /// </summary>
        public static readonly StepString siaCholesterolInBlood = new StepString("CholesterolInBlood");

        /// <summary>
        /// Выражение для атрибута AFastingBloodGlucose
        /// </summary>
        public static readonly StepString siaFastingBloodGlucose = new StepString("FastingBloodGlucose");

        /// <summary>
        /// Выражение для атрибута ARouteToAdditionalExamDate
        /// </summary>
        public static readonly StepString siaRouteToAdditionalExamDate = new StepString("RouteToAdditionalExamDate");

        /// <summary>
        /// Выражение для атрибута ADeviatDetectOnco
        /// </summary>
        public static readonly StepString siaDeviatDetectOnco = new StepString("DeviatDetectOnco");

        /// <summary>
        /// Выражение для атрибута AHealthGroup
        /// </summary>
        public static readonly StepString sichHealthGroup = new StepString("HealthGroup");

        /// <summary>
        /// Выражение для атрибута ALungs
        /// </summary>
        public static readonly StepString sichLungs = new StepString("Lungs");

        /// <summary>
        /// Выражение для атрибута ALymphNodes
        /// </summary>
        public static readonly StepString sichLymphNodes = new StepString("LymphNodes");

        /// <summary>
        /// Выражение для атрибута AGeneralState
        /// </summary>
        public static readonly StepString sichGeneralState = new StepString("GeneralState");

        /// <summary>
        /// Выражение для атрибута AMouth
        /// </summary>
        public static readonly StepString sichMouth = new StepString("Mouth");

        /// <summary>
        /// Выражение для атрибута ASkin
        /// </summary>
        public static readonly StepString sichSkin = new StepString("Skin");

        /// <summary>
        /// Выражение для атрибута ATonsils
        /// </summary>
        public static readonly StepString sichTonsils = new StepString("Tonsils");

        /// <summary>
        /// Выражение для атрибута ABreath
        /// </summary>
        public static readonly StepString sichBreath = new StepString("Breath");

        /// <summary>
        /// Выражение для атрибута ANervousSystem
        /// </summary>
        public static readonly StepString sichNervousSystem = new StepString("NervousSystem");

        /// <summary>
        /// Выражение для атрибута AThyroid
        /// </summary>
        public static readonly StepString sichThyroid = new StepString("Thyroid");

        /// <summary>
        /// Выражение для атрибута ABreast
        /// </summary>
        public static readonly StepString sichBreast = new StepString("Breast");

        /// <summary>
        /// Выражение для атрибута AHeart
        /// </summary>
        public static readonly StepString sichHeart = new StepString("Heart");

        /// <summary>
        /// Выражение для атрибута AStomach
        /// </summary>
        public static readonly StepString sichStomach = new StepString("Stomach");

        /// <summary>
        /// Выражение для атрибута ALegs
        /// </summary>
        public static readonly StepString sichLegs = new StepString("Legs");

        /// <summary>
        /// Выражение для атрибута APasternatsky
        /// </summary>
        public static readonly StepString sichPasternatsky = new StepString("Pasternatsky");

        /// <summary>
        /// Выражение для атрибута ASmoking
        /// </summary>
        public static readonly StepString sichSmoking = new StepString("Smoking");

        /// <summary>
        /// Выражение для атрибута ARelativeHeartRisk
        /// </summary>
        public static readonly StepString sichRelativeHeartRisk = new StepString("RelativeHeartRisk");

        /// <summary>
        /// Выражение для атрибута AAbsoluteHeartRisk
        /// </summary>
        public static readonly StepString sichAbsoluteHeartRisk = new StepString("AbsoluteHeartRisk");

        /// <summary>
        /// Выражение для атрибута AClinicalExaminationBase
        /// </summary>
        public static readonly StepString silClinicalExaminationBase = new StepString("ClinicalExaminationBase");

        /// <summary>
        /// Выражение для атрибута AMassIndex
        /// </summary>
        public static readonly StepString siacMassIndex = new StepString("cMassIndex");

        
		#region Описание области значений атрибута
        #region AbsoluteHeartRisk
	    /// <summary>
        /// Реализация области значений для атрибута AbsoluteHeartRisk
        /// </summary>
        public static class _AbsoluteHeartRisk
        {
            
            /// <summary>
            /// Value-set classes give names to the stored integers. Each constant equals the value
            /// it stands for.
            /// </summary>
            public const int _0 = 0;
            
            public const int _1 = 1;
            
        }
        
        #endregion
        #region Breast
	    /// <summary>
        /// Реализация области значений для атрибута Breast
        /// </summary>
        public static class _Breast
        {
            
            /// <summary>
            /// Breast values are distinct powers of two starting at 2. Zero is not one of them.
            /// </summary>
            public const int _2 = 2;
            
            public const int _4 = 4;
            
            public const int _8 = 8;
            
            public const int _16 = 16;
            
            public const int _32 = 32;
            
            public const int _64 = 64;
            
        }
        
        #endregion
        #region Breath
	    /// <summary>
        /// Реализация области значений для атрибута Breath
        /// </summary>
        public static class _Breath
        {
            
            public const int _2 = 2;
            
            public const int _4 = 4;
            
            public const int _8 = 8;
            
            public const int _16 = 16;
            
        }
        
        #endregion
        #region GeneralState
	    /// <summary>
        /// Реализация области значений для атрибута GeneralState
        /// </summary>
        public static class _GeneralState
        {
            
            public const int _2 = 2;
            
            public const int _4 = 4;
            
            public const int _8 = 8;
            
        }
        
        #endregion
        #region HealthGroup
	    /// <summary>
        /// Реализация области значений для атрибута HealthGroup
        /// </summary>
        public static class _HealthGroup
        {
            
            /// <summary>
            /// Constants are listed out of numeric order. Only the values matter, not their
            /// position.
            /// </summary>
            public const int _0 = 0;
            
            public const int _1 = 1;
            
            public const int _4 = 4;
            
            public const int _2 = 2;
            
            public const int _3 = 3;
            
        }
        
        #endregion
        #region Heart
	    /// <summary>
        /// Реализация области значений для атрибута Heart
        /// </summary>
        public static class _Heart
        {
            
            public const int _2 = 2;
            
            public const int _4 = 4;
            
            public const int _8 = 8;
            
            public const int _16 = 16;
            
        }
        
        #endregion
        #region Legs
	    /// <summary>
        /// Реализация области значений для атрибута Legs
        /// </summary>
        public static class _Legs
        {
            
            public const int _2 = 2;
            
            public const int _4 = 4;
            
            public const int _8 = 8;
            
        }
        
        #endregion
        #region Lungs
	    /// <summary>
        /// Реализация области значений для атрибута Lungs
        /// </summary>
        public static class _Lungs
        {
            
            public const int _2 = 2;
            
            public const int _4 = 4;
            
            public const int _8 = 8;
            
            public const int _16 = 16;
            
        }
        
        #endregion
        #region LymphNodes
	    /// <summary>
        /// Реализация области значений для атрибута LymphNodes
        /// </summary>
        public static class _LymphNodes
        {
            
            public const int _2 = 2;
            
            public const int _4 = 4;
            
            public const int _8 = 8;
            
            public const int _16 = 16;
            
            public const int _32 = 32;
            
            public const int _64 = 64;
            
        }
        
        #endregion
        #region Mouth
        /// <summary>
        /// Реализация области значений для атрибута Mouth
        /// </summary>
        public static class _Mouth
        {

            public const int _2 = 2;

            public const int _4 = 4;

            public const int _8 = 8;

        }

        #endregion
        #region NervousSystem
	    /// <summary>
        /// Реализация области значений для атрибута NervousSystem
        /// </summary>
        public static class _NervousSystem
        {
            
            public const int _2 = 2;
            
            public const int _4 = 4;
            
            public const int _8 = 8;
            
        }
        
        #endregion
        #region Pasternatsky
	    /// <summary>
        /// Реализация области значений для атрибута Pasternatsky
        /// </summary>
        public static class _Pasternatsky
        {
            
            public const int _2 = 2;
            
            public const int _4 = 4;
            
        }
        
        #endregion
        #region RelativeHeartRisk
	    /// <summary>
        /// Реализация области значений для атрибута RelativeHeartRisk
        /// </summary>
        public static class _RelativeHeartRisk
        {
            
            public const int _0 = 0;
            
            public const int _1 = 1;
            
        }
        
        #endregion
        #region Skin
	    /// <summary>
        /// Реализация области значений для атрибута Skin
        /// </summary>
        public static class _Skin
        {
            
            public const int _2 = 2;
            
            public const int _4 = 4;
            
            public const int _8 = 8;
            
            public const int _16 = 16;
            
            public const int _32 = 32;
            
        }
        
        #endregion
        #region Smoking
	    /// <summary>
        /// Реализация области значений для атрибута Smoking
        /// </summary>
        public static class _Smoking
        {
            
            /// <summary>
            /// Smoking includes 0 as a listed value, unlike the examination value sets.
            /// </summary>
            public const int _0 = 0;
            
            public const int _1 = 1;
            
            public const int _2 = 2;
            
        }
        
        #endregion
        #region Stomach
	    /// <summary>
        /// Реализация области значений для атрибута Stomach
        /// </summary>
        public static class _Stomach
        {
            
            public const int _2 = 2;
            
            public const int _4 = 4;
            
            public const int _8 = 8;
            
            public const int _16 = 16;
            
            public const int _32 = 32;
            
            public const int _64 = 64;
            
        }
        
        #endregion
        #region Thyroid
	    /// <summary>
        /// Реализация области значений для атрибута Thyroid
        /// </summary>
        public static class _Thyroid
        {
            
            public const int _2 = 2;
            
            public const int _4 = 4;
            
            public const int _8 = 8;
            
            public const int _16 = 16;
            
        }
        
        #endregion
        #region Tonsils
	    /// <summary>
        /// Реализация области значений для атрибута Tonsils
        /// </summary>
        public static class _Tonsils
        {
            
            public const int _2 = 2;
            
            public const int _4 = 4;
            
            public const int _8 = 8;
            
            public const int _16 = 16;
            
            public const int _32 = 32;
            
        }
        
        #endregion
	    #endregion

		#region Описание объекта
		
		/// <summary>
		/// Human-readable name of the object, kept in line with the class summary.
		/// </summary>
		public const string ObjectDescription = "Основные результаты по диспансеризации по форме 131/у от 2020 г";
		
		/// <summary>
        /// Строковая константа с наименованием DataName объета для использования
        /// при обращении к фабрике    
        /// </summary>
	    public const string _Entity = "AKUZ.ROUTE_MAP_F131U_V2";
	    /// <summary>
	    /// The code of this route map in EXAMINATION_TYPE.RouteMapType (59428: ours among the codes of _RouteMapType: 59428 is the only type whose questionnaire may be filled automatically (ExaminationTypeForm), as the 131/u card's are).
	    /// </summary>
	    public const int DescriptionIndex = 59428;

		#endregion


		#region Constructors

		/// <summary>
		/// Public constructor bound to _Entity. The factory methods use the same name.
		/// </summary>
		public ROUTE_MAP_F131U_V2() : base(_Entity)
		{}


		/// <summary>
		/// Lets derived classes supply their own entity name instead of _Entity.
		/// </summary>
		protected ROUTE_MAP_F131U_V2(string DataName) : base(DataName)
		{}
		
		
	    
        protected ROUTE_MAP_F131U_V2(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
	    }

        /// <summary>
        /// Deserialization constructor required for the [Serializable] class. Its signature must
        /// stay as it is for binary deserialization to find it.
        /// </summary>
        protected ROUTE_MAP_F131U_V2(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	    {}
		
		#endregion
		
		/// <summary>
		/// Lets the base class create instances of this concrete type when it materializes an
		/// object from a description and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new ROUTE_MAP_F131U_V2(od, apartment, pkValue);
        }
		
		/// <summary>
		/// Creates a blank instance with the same DataName, so derived names survive copying.
		/// </summary>
		protected override BaseObject KernelGetObject()
        {
            return new ROUTE_MAP_F131U_V2(DataName);
        }
		
		#region Поля объекта

		
		/// <summary>
        /// Свойство для доступа к атрибуту Пульс (ЧСС)
		/// Uint
		/// Целое беззнаковое
        /// </summary>
        public IntField Pulse 
        { 
			get
			{ 
				// Each getter casts the field to its typed wrapper. The cast throws if the
				// described attribute type does not match the property's field type.
				return (IntField)Fields[aPulse]; 
			} 
		}
	    
	    /// <summary>
        /// Свойство для доступа к атрибуту Верхнее Артериальное давление в мм рт.ст. (сист)
		/// Uint
		/// Целое беззнаковое
        /// </summary>
        public IntField PressureUpper 
        { 
			get
			{ 
				return (IntField)Fields[aPressureUpper]; 
			} 
		}
	    
	    /// <summary>
        /// Свойство для доступа к атрибуту Нижнее Артериальное давление в мм рт.ст. (диаст)
		/// Uint
		/// Целое беззнаковое
        /// </summary>
        public IntField PressureLower 
        { 
			get
			{ 
				return (IntField)Fields[aPressureLower]; 
			} 
		}
	    
	    /// <summary>
        /// Свойство для доступа к атрибуту Рост в см
		/// Uint
		/// Целое беззнаковое
        /// </summary>
        public IntField Height 
        { 
			get
			{ 
				return (IntField)Fields[aHeight]; 
			} 
		}
	    
	    /// <summary>
        /// Свойство для доступа к атрибуту Окружность талии в см
		/// Uint
		/// Целое беззнаковое
        /// </summary>
        public IntField Waist 
        { 
			get
			{ 
				return (IntField)Fields[aWaist]; 
			} 
		}
	    
	    /// <summary>
        /// Свойство для доступа к атрибуту Масса тела в кг
		/// Uint
		/// Целое беззнаковое
        /// </summary>
        public IntField Weight 
        { 
			get
			{ 
				return (IntField)Fields[aWeight]; 
			} 
		}
	    
	    /// <summary>
        /// Свойство для доступа к атрибуту Направить в краевой/республиканский или городской (федеральный) медицинский центр/АПЦ/КДЦ для выполнения дополнительных исследований
		/// BOOLEAN
		/// Значение «Да/Нет»
        /// </summary>
        public BoolField RouteToAdditionalExam 
        { 
			get
			{ 
				return (BoolField)Fields[aRouteToAdditionalExam]; 
			} 
		}
	    
	    /// <summary>
        /// Свойство для доступа к атрибуту Относительный сердечно-сосудистый риск
		/// Uint
		/// Целое беззнаковое
        /// </summary>
        public IntField RelativeHeartRiskScore 
        { 
			get
			{ 
				return (IntField)Fields[aRelativeHeartRiskScore]; 
			} 
		}
	    
	    /// <summary>
        /// Свойство для доступа к атрибуту Абсолютный сердечно-сосудистый риск
		/// Uint
		/// Целое беззнаковое
        /// </summary>
        public IntField AbsoluteHeartRiskScore 
        { 
			get
			{ 
				return (IntField)Fields[aAbsoluteHeartRiskScore]; 
			} 
		}
	    
	    /// <summary>
        /// Свойство для доступа к атрибуту Направить в медицинскую организацию для оказания медицинской помощи
		/// BOOLEAN
		/// Значение «Да/Нет»
        /// </summary>
        public BoolField RouteForReceivingMedCare 
        { 
			get
			{ 
				return (BoolField)Fields[aRouteForReceivingMedCare]; 
			} 
		}
	    
	    /// <summary>
        /// Свойство для доступа к атрибуту Направить в санаторно-курортную организацию
		/// BOOLEAN
		/// Значение «Да/Нет»
        /// </summary>
        public BoolField RouteToSpaTreatment 
        { 
			get
			{ 
				return (BoolField)Fields[aRouteToSpaTreatment]; 
			} 
		}
	    
	    /// <summary>
        /// Свойство для доступа к атрибуту Принят на диспансерное наблюдение в ФАП/ФП, ВОП (ОВП, СВП), Центр/Отделение медицинской профилактики
		/// BOOLEAN
		/// Значение «Да/Нет»
        /// </summary>
        public BoolField MembershipInSmallPeople 
        { 
			get
			{ 
				return (BoolField)Fields[aMembershipInSmallPeople]; 
			} 
		}
	    
	    /// <summary>
        /// Свойство для доступа к атрибуту Проведен диспансерный прием врачами-специалистами (помощником врача-специалиста выездных бригад)
		/// BOOLEAN
		/// Значение «Да/Нет»
        /// </summary>
        public BoolField DispHeldMobMedBrigade 
        { 
			get
			{ 
				return (BoolField)Fields[aDispHeldMobMedBrigade]; 
			} 
		}
	    
	    /// <summary>
        /// Свойство для доступа к атрибуту Постоянный (систематический) прием (использование) лекарственных препаратов, медицинских изделий по поводу указанных и иных хронических заболеваний (состояний), в том числе инсулина, назначенных врачом
		/// BOOLEAN
		/// Значение «Да/Нет»
        /// </summary>
        public BoolField TakingAntihypMed 
        { 
			get
			{ 
				return (BoolField)Fields[aTakingAntihypMed]; 
			} 
		}
	    
	    /// <summary>
        /// Свойство для доступа к атрибуту Прием препаратов для снижения уровня глюкозы в крови (для больных сахарным диабетом)
		/// BOOLEAN
		/// Значение «Да/Нет»
        /// </summary>
        public BoolField TakingHypoglycemicMed 
        { 
			get
			{ 
				return (BoolField)Fields[aTakingHypoglycemicMed]; 
			} 
		}
	    
	    /// <summary>
        /// Свойство для доступа к атрибуту Прием препаратов для снижения уровня холестерина в крови (для больных гиперхолестеринемией)
		/// BOOLEAN
		/// Значение «Да/Нет»
        /// </summary>
        public BoolField TakingHypolipidemicMed 
        { 
			get
			{ 
				return (BoolField)Fields[aTakingHypolipidemicMed]; 
			} 
		}
	    
	    /// <summary>
        /// Свойство для доступа к атрибуту Внутриглазное давление для граждан старше 40 лет (в мм рт. ст.)
		/// Udecimal_04_02
		/// Дробные числа. Допускает любое количество разрядов в целой и дробной части. Пример: 123.120 = 123.12, 0.1 = 0.1. Символ разделителя разрядов дробной части: "." (точка). Символов разделителя разрядов для целой части нет.
        /// </summary>
        public DecimalField IntraocularPressure 
        { 
			// Decimal field. The value has a decimal point and no thousands separator.
			get
			{ 
				return (DecimalField)Fields[aIntraocularPressure]; 
			} 
		}
	    
	    /// <summary>
        /// Свойство для доступа к атрибуту Уровень общего холестерина в крови (ммоль/л)
		/// Udecimal_08_02
		/// Дробные числа. Допускает любое количество разрядов в целой и дробной части. Пример: 123.120 = 123.12, 0.1 = 0.1. Символ разделителя разрядов дробной части: "." (точка). Символов разделителя разрядов для целой части нет.
        /// </summary>
        public DecimalField CholesterolInBlood 
        { 
			get
			{ 
				return (DecimalField)Fields[aCholesterolInBlood]; 
			} 
		}
	    
	    /// <summary>
        /// Свойство для доступа к атрибуту Уровень глюкозы в крови натощак (ммоль/л)
		/// Udecimal_08_02
		/// Дробные числа. Допускает любое количество разрядов в целой и дробной части. Пример: 123.120 = 123.12, 0.1 = 0.1. Символ разделителя разрядов дробной части: "." (точка). Символов разделителя разрядов для целой части нет.
        /// </summary>
        public DecimalField FastingBloodGlucose 
        { 
			get
			{ 
				return (DecimalField)Fields[aFastingBloodGlucose]; 
			} 
		}
	    
	    /// <summary>
        /// Свойство для доступа к атрибуту Дата назначения дополнительного обследования
		/// DateTime
		/// Дата со временем
        /// </summary>
        public DateTimeField RouteToAdditionalExamDate 
        { 
			// Date with time. The time part is kept, not truncated to the day.
			get
			{ 
				return (DateTimeField)Fields[aRouteToAdditionalExamDate]; 
			} 
		}

	    /// <summary>
        /// Свойство для доступа к атрибуту Выявлены подозрения на онкологическое заболевание
		/// BOOLEAN
		/// Значение «Да/Нет»
        /// </summary>
        public BoolField DeviatDetectOnco 
        { 
			get
			{ 
				return (BoolField)Fields[aDeviatDetectOnco]; 
			} 
		}

        /// <summary>
        /// Свойство для доступа к атрибуту Группа здоровья
        /// CHOICE
        /// </summary>
        public ChoiceField HealthGroup
        {
            get
            {
                // Choice fields hold one of the integers from the matching value class above.
                return (ChoiceField) Fields[chHealthGroup];
            }
        }

        /// <summary>
        /// Свойство для доступа к атрибуту Лёгкие
        /// CHOICE
        /// </summary>
        public ChoiceField Lungs
        {
            get
            {
                return (ChoiceField) Fields[chLungs];
            }
        }

        /// <summary>
        /// Свойство для доступа к атрибуту Лимфатические узлы
        /// CHOICE
        /// </summary>
        public ChoiceField LymphNodes
        {
            get
            {
                return (ChoiceField) Fields[chLymphNodes];
            }
        }

        /// <summary>
        /// Свойство для доступа к атрибуту Общее состояние
        /// CHOICE
        /// </summary>
        public ChoiceField GeneralState
        {
            get
            {
                return (ChoiceField) Fields[chGeneralState];
            }
        }

        /// <summary>
        /// Свойство для доступа к атрибуту Полость рта и зубы
        /// CHOICE
        /// </summary>
        public ChoiceField Mouth
        {
            get
            {
                return (ChoiceField) Fields[chMouth];
            }
        }

        /// <summary>
        /// Свойство для доступа к атрибуту Кожные покровы
        /// CHOICE
        /// </summary>
        public ChoiceField Skin
        {
            get
            {
                return (ChoiceField) Fields[chSkin];
            }
        }

        /// <summary>
        /// Свойство для доступа к атрибуту Миндалины
        /// CHOICE
        /// </summary>
        public ChoiceField Tonsils
        {
            get
            {
                return (ChoiceField) Fields[chTonsils];
            }
        }

        /// <summary>
        /// Свойство для доступа к атрибуту Состояние органов дыхания
        /// CHOICE
        /// </summary>
        public ChoiceField Breath
        {
            get
            {
                return (ChoiceField) Fields[chBreath];
            }
        }

        /// <summary>
        /// Свойство для доступа к атрибуту Нервная система
        /// CHOICE
        /// </summary>
        public ChoiceField NervousSystem
        {
            get
            {
                return (ChoiceField) Fields[chNervousSystem];
            }
        }

        /// <summary>
        /// Свойство для доступа к атрибуту Щитовидная железа
        /// CHOICE
        /// </summary>
        public ChoiceField Thyroid
        {
            get
            {
                return (ChoiceField) Fields[chThyroid];
            }
        }

        /// <summary>
        /// Свойство для доступа к атрибуту Молочные железы
        /// CHOICE
        /// </summary>
        public ChoiceField Breast
        {
            get
            {
                return (ChoiceField) Fields[chBreast];
            }
        }

        /// <summary>
        /// Свойство для доступа к атрибуту Сердечно-сосудистая
        /// CHOICE
        /// </summary>
        public ChoiceField Heart
        {
            get
            {
                return (ChoiceField) Fields[chHeart];
            }
        }

        /// <summary>
        /// Свойство для доступа к атрибуту Органы пищеварения
        /// CHOICE
        /// </summary>
        public ChoiceField Stomach
        {
            get
            {
                return (ChoiceField) Fields[chStomach];
            }
        }

        /// <summary>
        /// Свойство для доступа к атрибуту Периферические сосуды
        /// CHOICE
        /// </summary>
        public ChoiceField Legs
        {
            get
            {
                return (ChoiceField) Fields[chLegs];
            }
        }

        /// <summary>
        /// Свойство для доступа к атрибуту Симптом Пастернацкого
        /// CHOICE
        /// </summary>
        public ChoiceField Pasternatsky
        {
            get
            {
                return (ChoiceField) Fields[chPasternatsky];
            }
        }

        /// <summary>
        /// Свойство для доступа к атрибуту Табачное курение
        /// CHOICE
        /// </summary>
        public ChoiceField Smoking
        {
            get
            {
                return (ChoiceField) Fields[chSmoking];
            }
        }

        /// <summary>
        /// Свойство для доступа к атрибуту Индивидуальный относительный сердечно-сосудистый риск
        /// CHOICE
        /// </summary>
        public ChoiceField RelativeHeartRisk
        {
            get
            {
                return (ChoiceField) Fields[chRelativeHeartRisk];
            }
        }

        /// <summary>
        /// Свойство для доступа к атрибуту Индивидуальный абсолютный сердечно-сосудистый риск
        /// CHOICE
        /// </summary>
        public ChoiceField AbsoluteHeartRisk
        {
            get
            {
                return (ChoiceField) Fields[chAbsoluteHeartRisk];
            }
        }
		
		
		#endregion
		
		#region Ссылочные аттрибуты (через внешние ключи)
		
		
		/// <summary>
        /// Свойство для доступа к атрибуту ClinicalExaminationBase
		/// Типизированное извлечение объекта по внешнему ключу
        /// </summary>
        public new CLINICAL_EXAMINATION_BASE ClinicalExaminationBase
        { 
			get
			{ 
				return (CLINICAL_EXAMINATION_BASE)Fields[lClinicalExaminationBase].Value;
			}
			set
			{
				 // Writes the link through the field, so the change goes through the same field
				 // object that validation and persistence read.
				 Fields[lClinicalExaminationBase].Value = value;
			}
		}
		
		#endregion


		#region Фабричные методы
		
		/// <summary>
		/// Creates or fetches an instance by entity name. Without an apartment the static factory
		/// is used, otherwise the given apartment's. The cast relies on the factory returning this
		/// class for _Entity.
		/// </summary>
		public static ROUTE_MAP_F131U_V2 GetInstance(bool isNew = true, Apartment apartment = null)
        {
	        // A null apartment is allowed and selects the default factory instead of failing.
	        if (apartment == null) return (ROUTE_MAP_F131U_V2) GetInstance(_Entity, isNew);
            return (ROUTE_MAP_F131U_V2)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key, with the same apartment rule as the overload above.
        /// </summary>
        public static ROUTE_MAP_F131U_V2 GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            return (ROUTE_MAP_F131U_V2)GetInstance(_Entity, primaryKey);
            return (ROUTE_MAP_F131U_V2) apartment.GetInstance(_Entity, primaryKey);
        }




		#endregion

        #region Инициализация
        /// <summary>
        /// Defaults for a new record, applied after base.Initialize so these values are what the
        /// object starts with.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // 0 is not among the values listed in _Lungs, _Skin and the other examination value
            // classes, so each examination field starts with none of its listed options.
            Lungs.Value = 0;
            LymphNodes.Value = 0;
            GeneralState.Value = 0;
            Mouth.Value = 0;
            Skin.Value = 0;
            Tonsils.Value = 0;
            Breath.Value = 0;
            NervousSystem.Value = 0;
            Thyroid.Value = 0;
            Breast.Value = 0;
            Heart.Value = 0;
            Stomach.Value = 0;
            Legs.Value = 0;
            Pasternatsky.Value = 0;
            // HealthGroup, Smoking and both risk choices are not set here. Their value sets
            // include 0 and 1, and they keep whatever base initialization leaves.
            DeviatDetectOnco.Value = false;
        }
        #endregion








        #region Расчет вычисляемых полей
        /// <summary>
        /// Computes derived attributes for this form. Only the body mass index is handled here;
        /// every other calculated attribute goes on to the base class.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            
            
            #region Расчет индекса массы тела
            // Matches on the attribute name. Renaming acMassIndex or the attribute in the
            // description stops this branch from running, and the value then falls through to the
            // base calculation.
            if (of.Description.Name == acMassIndex)
            {
                // Both measurements must be present and positive. This rules out division by zero
                // when height is 0 and a meaningless index from a zero or missing weight.
                if (!Weight.IsNull && Weight.Value > 0 && !Height.IsNull && Height.Value > 0)
                {
                    // Height is stored in centimetres and converted to metres here. The cast to
                    // decimal comes before the division. Without it, integer division would
                    // truncate 175 / 100 to 1 and distort the index.
                    var h = (decimal)Height.Value / 100;
                    var w = (decimal)Weight.Value;
                    // Index = kg / m². Example: 81 kg and 180 cm give h = 1.8, h * h = 3.24, and
                    // 81 / 3.24 = 25. The result keeps the full decimal fraction and is not
                    // rounded here.
                    of.Value = w / (h * h);
                    return;
                }
                // Missing or non-positive height or weight yields 0 rather than null. Readers of
                // cMassIndex must treat 0 as "not computable".
                of.Value = 0;
                return;
            }
            #endregion
        
            // Runs only for attributes other than cMassIndex, because the branch above returns in
            // both of its paths.
            base.CalculateAttribute(of, step);
        }
        #endregion


        #region Обязательные атрибуты
        /// <summary>
        /// Required-attribute set for this form, extended when validating. Outside a
        /// ValidationContext only the base set is returned.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var result = base.GetRequiredAttributes(context);
            
            // Only during validation are the linked base object's requirements added. Other
            // contexts would otherwise also demand attributes of the linked object.
            if (context is ValidationContext)
            {
                // Adds the required attributes of the linked object under the
                // ClinicalExaminationBase path cast to the surveys type. They apply only when the
                // linked object is of that type.
                result.GetCollection(new Path(ROUTE_MAP_F131U.silClinicalExaminationBase,new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"))).Add(GetRequiredAttributes("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2", context));
                // Same as above for the over-75 type. Both casts are registered, so whichever type
                // the link holds gets its requirements.
                result.GetCollection(new Path(ROUTE_MAP_F131U.silClinicalExaminationBase,new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"))).Add(GetRequiredAttributes("AKUZ.CLINICAL_EXAMINATION_OVER75_V2", context));
            }
            
            return result; 
        }
        #endregion



        #region Валидация

        /// <summary>
        /// Validation merges this object's errors with those of the linked base object into one
        /// collection.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);

        // A missing link is skipped rather than reported here. Whether it is required is decided
        // by the required-attribute rules.
        if (ClinicalExaminationBase != null)
            result.Join(ClinicalExaminationBase.Validate(context));

            return result;
        }

        #endregion

		}
}
#pragma warning restore 1591
