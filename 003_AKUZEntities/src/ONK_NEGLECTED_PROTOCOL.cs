using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLEntitiesExpressions = VCLib.Expressions;

namespace AKUZ.Entities
{				
    /// <summary>
    ///  Класс, представляющий протоколы на случай выявления у больного запущенной формы злокачественного новообразования
    /// </summary>
    [Serializable]
    public class ONK_NEGLECTED_PROTOCOL : global::AKUZ.Entities.AMBULANCE_CARD_RECORD 
    {
        #region Константы
 
      /// <summary>
      /// Fields is indexed by these names, so each value must match a field of the entity
      /// description. The getters, setters and step strings below all look fields up by these
      /// strings.
      /// </summary>
      public const string aCancerNeglectDate = "CancerNeglectDate"; // Дата постановки основного диагноза онкологического заболевания в учреждениии здравоохранения при первом обращении по поводу имеющегося заболевания
      public const string aFirstSymptomsDate = "FirstSymptomsDate"; // Дата появления жалоб и других признаков заболевания со слов больного (его родственников или лица, осуществляющего уход)
      public const string aFirstDocVisitDate = "FirstDocVisitDate"; // Дата первого обращения к врачу по поводу имеющегося заболевания (в данном или другом учреждении)
      public const string aFirstDiagInitDate = "FirstDiagInitDate"; // Дата начала диагностического поиска в данном учреждении или постановки диагноза в другом учреждении
      public const string aClinicalEventAnalysis = "ClinicalEventAnalysis"; // Анализ случая позднего выявления запущенной формы
      public const string aConclusions = "Conclusions"; // Заключение, мнение и решения комиссии
      public const string aConfDate = "ConfDate"; // Дата заседания комиссии
      public const string aLocalizationMKB = "LocalizationMKB"; // Топография злокачественного новообразвания по МКБ
      public const string aLocalizationDiag = "LocalizationDiag"; // Клиническая топография злокачественного новообразования
      public const string aTumor = "Tumor"; // Т
      public const string aNodus = "Nodus"; // N
      public const string aMetastasis = "Metastasis"; // M
      /// <summary>
      /// Names prefixed p refer to single related objects, and the one prefixed c to a child list.
      /// A changed value breaks the matching property.
      /// </summary>
      public const string pMorphologyType = "MorphologyType"; // Морфология типа опухоли
      public const string pProtLpu = "ProtLpu";
      public const string pTumorProcessState = "TumorProcessState"; // Состояние опухолевого процесса
      public const string pMetastasisLocalization = "MetastasisLocalization"; // Локализация метастаза
      public const string pDiagnosisConfMethods = "DiagnosisConfMethods"; // Методы подтверждения диагноза
      public const string pLateDiagnosticsCause = "LateDiagnosticsCause"; // Причина поздней диагностики ЗНО
      public const string pVisitLpu = "VisitLpu"; // ЛПУ первичного обращения по данному запущенному случаю ЗНО
      public const string pOnkLpu = "OnkLpu"; // ЛПУ, где первоначально была поставлена запоздалым  основной диагноз ЗНО
      public const string pConfLpu = "ConfLpu"; // ЛПУ, где проводилась диагностика
      public const string pOnkMovementCard = "OnkMovementCard"; // Карта движения случая ЗНО
      public const string cOnkDoctorVisitStagess = "OnkDoctorVisitStagess"; // Этапы обращений к врачу по запущенному случаю ЗНО
      

      public const string ObjectDescription = "Протокол на случай выявления у больного запущенной формы злокачественного новообразования";
      /// <summary>
      /// Entity name used by the public constructor and by both GetInstance overloads.
      /// </summary>
      public const string _Entity = "AKUZ.ONK_NEGLECTED_PROTOCOL";
        #endregion

        #region Конструкторы

        /// <summary>
        /// Creates the protocol under its own entity name. Initialize then fills in the defaults.
        /// </summary>
        public ONK_NEGLECTED_PROTOCOL()
			: base(_Entity)
		{}

        /// <summary>
        /// Builds the object under a data name other than _Entity. KernelGetObject() relies on
        /// this.
        /// </summary>
        protected ONK_NEGLECTED_PROTOCOL(string DataName)
			: base(DataName)
		{}

        protected ONK_NEGLECTED_PROTOCOL(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

        /// <summary>
        /// Deserialization constructor. It only forwards to the base, so all state goes through the
        /// base serialization.
        /// </summary>
        protected ONK_NEGLECTED_PROTOCOL(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{}
		#endregion

        #region Методы

        /// <summary>
        /// Factory override, so objects the framework creates for a description and key are of this
        /// concrete type, not the base record type.
        /// </summary>
        protected override BaseObject KernelGetObject(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new ONK_NEGLECTED_PROTOCOL(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Passes this.DataName rather than _Entity, so a copy made from an object created
            // under another data name keeps that name.
            return new ONK_NEGLECTED_PROTOCOL(this.DataName);
        }
        #endregion
        
        #region Поля

        /// <summary>
        /// Each getter casts the field found under its name. A field of another type under that
        /// name throws InvalidCastException.
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField CancerNeglectDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField) this.Fields[aCancerNeglectDate]; }
        }
        public PriteTra.Common.Fields.DateTimeField FirstSymptomsDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField) this.Fields[aFirstSymptomsDate]; }
        }
        public PriteTra.Common.Fields.DateTimeField FirstDocVisitDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField) this.Fields[aFirstDocVisitDate]; }
        }
        public PriteTra.Common.Fields.DateTimeField FirstDiagInitDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField) this.Fields[aFirstDiagInitDate]; }
        }
        public PriteTra.Common.Fields.StringField ClinicalEventAnalysis
        {
            get { return (PriteTra.Common.Fields.StringField) this.Fields[aClinicalEventAnalysis]; }
        }
        public PriteTra.Common.Fields.StringField Conclusions
        {
            get { return (PriteTra.Common.Fields.StringField) this.Fields[aConclusions]; }
        }
        public PriteTra.Common.Fields.DateTimeField ConfDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField) this.Fields[aConfDate]; }
        }
        public PriteTra.Common.Fields.StringField LocalizationMKB
        {
            get { return (PriteTra.Common.Fields.StringField) this.Fields[aLocalizationMKB]; }
        }
        public PriteTra.Common.Fields.StringField LocalizationDiag
        {
            get { return (PriteTra.Common.Fields.StringField) this.Fields[aLocalizationDiag]; }
        }
        public PriteTra.Common.Fields.StringField Tumor
        {
            get { return (PriteTra.Common.Fields.StringField) this.Fields[aTumor]; }
        }
        public PriteTra.Common.Fields.StringField Nodus
        {
            get { return (PriteTra.Common.Fields.StringField) this.Fields[aNodus]; }
        }
        public PriteTra.Common.Fields.StringField Metastasis
        {
            get { return (PriteTra.Common.Fields.StringField) this.Fields[aMetastasis]; }
        }
        #endregion
        
        #region Объекты
 
        /// <summary>
        /// Each setter stores the object in the field's Value, and each getter casts it back with a
        /// direct cast. A value of another type throws.
        /// </summary>
        public EHR.Entities.EHR_RUS_NK0366 MorphologyType
        {
            set { this.Fields[pMorphologyType].Value = value; }
            get { return (EHR.Entities.EHR_RUS_NK0366) this.Fields[pMorphologyType].Value; }
        } 

        public AKUZ.Entities.LPU_MAIN ProtLpu
        {
            set { this.Fields[pProtLpu].Value = value; }
            get { return (AKUZ.Entities.LPU_MAIN) this.Fields[pProtLpu].Value; }
        } 

        public EHR.Entities.EHR_RUS_STM365 TumorProcessState
        {
            set { this.Fields[pTumorProcessState].Value = value; }
            get { return (EHR.Entities.EHR_RUS_STM365) this.Fields[pTumorProcessState].Value; }
        } 

        public EHR.Entities.EHR_RUS_NK0444 MetastasisLocalization
        {
            set { this.Fields[pMetastasisLocalization].Value = value; }
            get { return (EHR.Entities.EHR_RUS_NK0444) this.Fields[pMetastasisLocalization].Value; }
        } 

        public EHR.Entities.EHR_RUS_NK0445 DiagnosisConfMethods
        {
            set { this.Fields[pDiagnosisConfMethods].Value = value; }
            get { return (EHR.Entities.EHR_RUS_NK0445) this.Fields[pDiagnosisConfMethods].Value; }
        } 

        public EHR.Entities.EHR_RUS_NK0372 LateDiagnosticsCause
        {
            set { this.Fields[pLateDiagnosticsCause].Value = value; }
            get { return (EHR.Entities.EHR_RUS_NK0372) this.Fields[pLateDiagnosticsCause].Value; }
        } 

        public AKUZ.Entities.LPU_MAIN VisitLpu
        {
            set { this.Fields[pVisitLpu].Value = value; }
            get { return (AKUZ.Entities.LPU_MAIN) this.Fields[pVisitLpu].Value; }
        } 

        public AKUZ.Entities.LPU_MAIN OnkLpu
        {
            set { this.Fields[pOnkLpu].Value = value; }
            get { return (AKUZ.Entities.LPU_MAIN) this.Fields[pOnkLpu].Value; }
        } 

        public AKUZ.Entities.LPU_MAIN ConfLpu
        {
            set { this.Fields[pConfLpu].Value = value; }
            get { return (AKUZ.Entities.LPU_MAIN) this.Fields[pConfLpu].Value; }
        } 

        public AKUZ.Entities.ONK_MOVEMENT_CARD OnkMovementCard
        {
            set { this.Fields[pOnkMovementCard].Value = value; }
            get { return (AKUZ.Entities.ONK_MOVEMENT_CARD) this.Fields[pOnkMovementCard].Value; }
        }
        #endregion

        #region Списки

        /// <summary>
        /// The field itself is the list, so there is only a getter. Visit stages are added to and
        /// removed from the returned list, and the list cannot be replaced.
        /// </summary>
        public PriteTra.Common.Collections.ChildList OnkDoctorVisitStagess
        {
            get { return (PriteTra.Common.Collections.ChildList) this.Fields[cOnkDoctorVisitStagess]; }
        }
  
        #endregion

		#region Static

        /// <summary>
        /// Hides the base GetInstance. With no apartment the global factory is used, otherwise the
        /// given apartment's. The cast throws InvalidCastException if _Entity yields another type.
        /// </summary>
        public static new AKUZ.Entities.ONK_NEGLECTED_PROTOCOL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
            if (apartment == null)
                return (AKUZ.Entities.ONK_NEGLECTED_PROTOCOL)global::PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.ONK_NEGLECTED_PROTOCOL)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same choice of factory, but an existing object is looked up by its primary key.
        /// </summary>
        public static new AKUZ.Entities.ONK_NEGLECTED_PROTOCOL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            if (apartment == null)
                return (AKUZ.Entities.ONK_NEGLECTED_PROTOCOL)global::PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.ONK_NEGLECTED_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion

        #region Initialization routine

        /// <summary>
        /// Defaults are set after base.Initialize, so they override anything the base sets for the
        /// same fields. RecordDate and Post are inherited from AMBULANCE_CARD_RECORD.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Only the date part of the configured current time is kept. For example, 14:30
            // becomes 00:00 of the same day.
            this.RecordDate.Value = VCLib.Generals.Configuration.LocalConfiguration.GetDateTime().Date;
            this.Post = VCLib.Generals.Configuration.LocalConfiguration.CurrentPost;
            // The protocol's own institution defaults to the one in the local configuration.
            // Visit, diagnosis and confirmation institutions are left unset.
            this.ProtLpu = VCLib.Generals.Configuration.LocalConfiguration.LpuMain;
        }
        #endregion

		#region Описание StepString 
  
        /// <summary>
        /// Step strings wrap the same names for paths, required-attribute lists and validation
        /// error keys, as ONK_REGISTRY uses them. The prefixes sia, sip and sic follow the a, p and
        /// c names.
        /// </summary>
        public readonly static StepString siaCancerNeglectDate = new StepString(aCancerNeglectDate); // Дата постановки основного диагноза онкологического заболевания в учреждениии здравоохранения при первом обращении по поводу имеющегося заболевания
        public readonly static StepString siaFirstSymptomsDate = new StepString(aFirstSymptomsDate); // Дата появления жалоб и других признаков заболевания со слов больного (его родственников или лица, осуществляющего уход)
        public readonly static StepString siaFirstDocVisitDate = new StepString(aFirstDocVisitDate); // Дата первого обращения к врачу по поводу имеющегося заболевания (в данном или другом учреждении)
        public readonly static StepString siaFirstDiagInitDate = new StepString(aFirstDiagInitDate); // Дата начала диагностического поиска в данном учреждении или постановки диагноза в другом учреждении
        public readonly static StepString siaClinicalEventAnalysis = new StepString(aClinicalEventAnalysis); // Анализ случая позднего выявления запущенной формы
        public readonly static StepString siaConclusions = new StepString(aConclusions); // Заключение, мнение и решения комиссии
        public readonly static StepString siaConfDate = new StepString(aConfDate); // Дата заседания комиссии
        public readonly static StepString siaLocalizationMKB = new StepString(aLocalizationMKB); // Топография злокачественного новообразвания по МКБ
        public readonly static StepString siaLocalizationDiag = new StepString(aLocalizationDiag); // Клиническая топография злокачественного новообразования
        public readonly static StepString siaTumor = new StepString(aTumor); // Т
        public readonly static StepString siaNodus = new StepString(aNodus); // N
        public readonly static StepString siaMetastasis = new StepString(aMetastasis); // M
 
        public readonly static StepString sipMorphologyType = new StepString(pMorphologyType); // Морфология типа опухоли
        public readonly static StepString sipProtLpu = new StepString(pProtLpu);
        public readonly static StepString sipTumorProcessState = new StepString(pTumorProcessState); // Состояние опухолевого процесса
        public readonly static StepString sipMetastasisLocalization = new StepString(pMetastasisLocalization); // Локализация метастаза
        public readonly static StepString sipDiagnosisConfMethods = new StepString(pDiagnosisConfMethods); // Методы подтверждения диагноза
        public readonly static StepString sipLateDiagnosticsCause = new StepString(pLateDiagnosticsCause); // Причина поздней диагностики ЗНО
        public readonly static StepString sipVisitLpu = new StepString(pVisitLpu); // ЛПУ первичного обращения по данному запущенному случаю ЗНО
        public readonly static StepString sipOnkLpu = new StepString(pOnkLpu); // ЛПУ, где первоначально была поставлена запоздалым  основной диагноз ЗНО
        public readonly static StepString sipConfLpu = new StepString(pConfLpu); // ЛПУ, где проводилась диагностика
        public readonly static StepString sipOnkMovementCard = new StepString(pOnkMovementCard); // Карта движения случая ЗНО
 
        public readonly static StepString sicOnkDoctorVisitStagess = new StepString(cOnkDoctorVisitStagess); // Этапы обращений к врачу по запущенному случаю ЗНО
        #endregion
    }
}    
