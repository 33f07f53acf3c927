using System;
using System.Globalization;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;


namespace AKUZ.Entities
{
    /// <summary>
    /// класс для работы с объектом ACCOMPANYING_DISEASES
    /// </summary>	
    [System.Serializable]
    public class ACCOMPANYING_DISEASES : OUTCOME_OF_INSPECTION
    {
        #region Константы
        /// <summary>
        /// псевдонимы полей
        /// </summary>
        public const string aIsOsnCompDisease = "IsOsnCompDisease";

        /// <summary>
        /// псевдонимы выбора
        /// </summary>
        public const string chTypeDisease = "TypeDisease";

        /// <summary>
        /// псевдонимы прикладных связей
        /// </summary>
        public const string pOutcomeOfInspection = "OutcomeOfInspection";

        /// <summary>
        /// связь с описанием сущности
        /// </summary>
        public new const string ObjectDescription = "Осложнения и Сопутствующие заболевания";
        /// <summary>
        /// имя данного объекта в репозитарии
        /// </summary>
        public new const string _Entity = "AKUZ.ACCOMPANYING_DISEASES";
        #endregion // Константы

        #region .ctor
        public ACCOMPANYING_DISEASES() : base(_Entity)
        {
        }

        protected ACCOMPANYING_DISEASES(string DataName) : base(DataName) { }

        protected ACCOMPANYING_DISEASES(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// вызывается при десериализации .Net объекта.
        /// </summary>
        /// <param name="info">Информация для сериализации.</param>
        /// <param name="context">Контекст сериализации.</param>
        protected ACCOMPANYING_DISEASES(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }
        #endregion // .ctor

        #region Реализация абстрактных методов
        /// <summary>
        /// Must return ACCOMPANYING_DISEASES so the casts in GetInstance succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new ACCOMPANYING_DISEASES(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new ACCOMPANYING_DISEASES(DataName);
        }
        #endregion // Реализация абстрактных методов

        #region Поля
        #region IsOsnCompDisease
        /// <summary>
        /// Поле IsOsnCompDisease из объекта 'Осложнения и Сопутствующие заболевания' из контейнера 'Основные параметры'
        /// Основное заболевание (внезапные эпизоды)
        /// Не уникален
        /// Значение по умолчанию: Нет
        /// </summary>
        public BoolField IsOsnCompDisease
        {
            get
            {
                return ( BoolField )Fields[ aIsOsnCompDisease ];
            }
        }
        #endregion // IsOsnCompDisease
        #endregion // Поля

        #region Константы выбора
        /// <summary>
        /// 0 is the main disease and 1 a concomitant disease. Initialize sets 0 for new records.
        /// </summary>
        public static class _TypeDisease
        {
            /// <summary>
            /// Основное заболевание
            /// </summary>
            public const int _0 = 0;
            /// <summary>
            /// Сопутствующее заболевание
            /// </summary>
            public const int _1 = 1;
        }
        /// <summary>
        /// Поле TypeDisease из объекта 'Осложнения и Сопутствующие заболевания' из контейнера 'Основные параметры'
        /// Тип диагноза
        /// Не уникален
        /// Обязательно
        /// Значение по умолчанию: Основное заболевание
        /// </summary>
        public ChoiceField TypeDisease
        {
            get
            {
                return ( ChoiceField )Fields[ chTypeDisease ];
            }
        }
        #endregion // Константы выбора

        #region Прикладные связи
        #region OutcomeOfInspection
        /// <summary>
        /// This object derives from OUTCOME_OF_INSPECTION and also links to one through this
        /// property. InternalValidate checks the diagnosis fields this object inherits, not those
        /// of the linked object.
        /// </summary>
        public OUTCOME_OF_INSPECTION OutcomeOfInspection
        {
            get
            {
                return ( OUTCOME_OF_INSPECTION ) Fields[ pOutcomeOfInspection ].Value;
            }
            set
            {
                Fields[ pOutcomeOfInspection ].Value = value;
            }
        }
        #endregion // OutcomeOfInspection

        #endregion // Прикладные связи

        #region Методы
        /// <summary>
        /// Создаёт новый объект и возвращает его
        /// </summary>
        /// <param name="isNew">Признак нового объекта</param>
        /// <returns></returns>
        public new static ACCOMPANYING_DISEASES GetInstance( bool isNew = true, Apartment apartment=null)
        {
            if( apartment == null )
                return ( ACCOMPANYING_DISEASES ) BaseObject.GetInstance( _Entity, isNew );
            return ( ACCOMPANYING_DISEASES ) apartment.GetInstance( _Entity, isNew ); 
        }
        /// <summary>
        /// Создаёт объект и приводит его к состоянию, определённому значением первичного ключа
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа, определяющего состояние объекта. 
        /// Для составных первичных ключей необходимо передавать массивы object</param>
        /// <returns></returns>
        public new static ACCOMPANYING_DISEASES GetInstance( object primaryKey, Apartment apartment=null)
        {
            if( apartment == null )
                return ( ACCOMPANYING_DISEASES ) BaseObject.GetInstance( _Entity, primaryKey );
            return ( ACCOMPANYING_DISEASES ) apartment.GetInstance( _Entity, primaryKey ); 
        }
        #endregion

        #region Обязательность полей
        /// <summary>
        /// Сделать поле диагноза обязательным
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Only a ValidationContext adds the MKB code, sickness mode, trauma, trauma type and
            // external cause paths. Any other context returns the base set unchanged.
            PathsCollection originResult;
            originResult = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                // result is the same collection as originResult, so the extra paths end up in the
                // returned value. Copying the collection here would drop them.
                var result = originResult;
                var extra = new PathsCollection();
                extra.Add(OUTCOME_OF_INSPECTION.siaMKBCode);
                extra.Add(OUTCOME_OF_INSPECTION.sipSicknessMode);
                extra.Add(OUTCOME_OF_INSPECTION.sipTrauma);
                extra.Add(OUTCOME_OF_INSPECTION.sichTraumaT);
                extra.Add(OUTCOME_OF_INSPECTION.siaExternalCause);
                result.Add(extra);
            }

            return originResult;
        }
        #endregion

        #region Проверка
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            var retVal = base.InternalValidate(context);
            // An empty MKB code becomes "", so the checks below test Length and never see null.
            var code = (!this.MKBCode.IsEmpty) ? this.MKBCode.Value : string.Empty;
            // Diagnosis is required for every record, whatever the code.
            if(this.Diagnosis.IsEmpty)
            {
                 retVal[this,OUTCOME_OF_INSPECTION.siaDiagnosis] = "Обязательное поле";
            }
            // Sickness mode is required only when a code is present and does not start with Z or
            // z. For example "J18.9" needs it, while "Z00.0" and an empty code do not.
            if(this.SicknessMode == null && code.Length>0)
            {
                // The first letter is compared case-insensitively under the current culture,
                // unlike the invariant-culture checks below.
                if (string.Compare(code[0].ToString(), "Z", true) != 0)
                {
                    retVal[this, OUTCOME_OF_INSPECTION.sipSicknessMode] = "Обязательное поле";
                }
            }

            if(code.Length > 0)
            {
                // Codes starting with S or T in either case, such as "S06.0" or "t40.1", need an
                // external cause and a trauma type, but only while the Trauma link is unset. Each
                // missing field gets its own error.
                if (code.StartsWith("S", true,System.Globalization.CultureInfo.InvariantCulture) ||
                    code.StartsWith("T", true,System.Globalization.CultureInfo.InvariantCulture))
                {
                   if (this.Trauma == null)
                    {
                        if(this.ExternalCause.IsNull)
                        {
                            retVal[this, OUTCOME_OF_INSPECTION.siaExternalCause] = "Для диагнозов S00-T98 поле обязательное";
                        }
                        if(this.TraumaT.IsNull)
                        {
                            retVal[this, OUTCOME_OF_INSPECTION.sichTraumaT] = "Для диагнозов S00-T98 поле обязательное";
                        }
                    }
                }
            }
           // Returns the base errors plus any added above.
           return retVal;
        }
        #endregion
        
        #region Выполнение команд
        /// <summary>
        /// New records start as the main disease with the sudden-episode flag off. base.Initialize
        /// runs first, so these are the last values written.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            TypeDisease.Value = _TypeDisease._0;
            IsOsnCompDisease.Value = false;
        }
        #endregion

        #region Объявления полей для языка Expression
        /// <summary>
        /// Поле IsOsnCompDisease из объекта 'Осложнения и Сопутствующие заболевания' из контейнера 'Основные параметры'
        /// Основное заболевание (внезапные эпизоды)
        /// Не уникален
        /// Значение по умолчанию: Нет
        /// </summary>
        public static readonly StepString siaIsOsnCompDisease = new StepString( "IsOsnCompDisease" );
        /// <summary>
        /// Выбор из справочника: 'Тип диагноза', 'AKUZ.ACCOMPANYING_DISEASES.TypeDisease'
        /// Основное заболевание
        /// Сопутствующее заболевание
        /// Основное заболевание = 0
        /// Сопутствующее заболевание = 1
        /// </summary>
        public static readonly StepString sichTypeDisease = new StepString("TypeDisease");
        #endregion // Объявления полей для языка Expression
		
		#region Объявления ссылок для языка Expression
		/// <summary>
		/// ссылка на объект OUTCOME_OF_INSPECTION
		/// </summary>
		public static readonly StepString sipOutcomeOfInspection = new StepString( "OutcomeOfInspection" );
		#endregion // Объявления ссылок для языка Expression
    }
}
