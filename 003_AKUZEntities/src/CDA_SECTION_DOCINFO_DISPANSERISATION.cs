using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сведения о диспансеризации или профилактическом медицинском осмотре" раздела A "Документ" CDA-документа
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DOCINFO_DISPANSERISATION : AKUZ.Entities.AKUZDataObject
    {
        #region Предопределённые константы
        /// <summary>
        /// Даты проведения диспансеризации или профилактического медицинского осмотра: Со
        /// </summary>
        public const string aDateBegin = "DateBegin";
        /// <summary>
        /// Даты проведения диспансеризации или профилактического медицинского осмотра: По
        /// </summary>
        public const string aDateEnd = "DateEnd";
        /// <summary>
        /// ГУИД объекта фиас
        /// </summary>
        public const string aFIASCity_ID = "FIASCity_ID";
        /// <summary>
        /// ГУИД объекта фиас
        /// </summary>
        public const string aFIASStreet_ID = "FIASStreet_ID";
        /// <summary>
        /// ГУИД объекта фиас
        /// </summary>
        public const string aFIASHouse_ID = "FIASHouse_ID";
        /// <summary>
        /// Идентификатор секции DOCINFO_DISPANSERISATION
        /// </summary>
        public const string aCdaSectionDocinfoDispanserisationID = "CdaSectionDocinfoDispanserisationID";
        /// <summary>
        /// Статус пациента по диспансерному наблюдению
        /// </summary>
        public const string chDispanserisationStatus = "DispanserisationStatus";
        /// <summary>
        /// Идентификатор записи классификатора системы ведения классификаторов
        /// </summary>
        public const string pEhrRusA1RFUQ5VKI = "EhrRusA1RFUQ5VKI";
        /// <summary>
        /// Субъект РФ регистрации по месту жительства
        /// </summary>
        public const string pEhrRusAr3qtvpd7o = "EhrRusAr3qtvpd7o";
        public const string pEhrRusPrk470 = "EhrRusPrk470";
        /// <summary>
        /// Уровень полномочия ФОИВ
        /// </summary>
        public const string pEhrRusC42001 = "EhrRusC42001";
        /// <summary>
        /// Идентификатор записи классификатора системы ведения классификаторов
        /// </summary>
        public const string pEhrRusH10oavsrr4 = "EhrRusH10oavsrr4";
        /// <summary>
        /// FK ссылка на объект классификации ФИАС
        /// </summary>
        public const string pFIASCity = "FIASCity";
        /// <summary>
        /// FK ссылка на объект классификации ФИАС
        /// </summary>
        public const string pFIASStreet = "FIASStreet";
        /// <summary>
        /// FK ссылка на объект классификации ФИАС
        /// </summary>
        public const string pFIASHouse = "FIASHouse";
        /// <summary>
        /// Субъект РФ регистрации по месту жительства
        /// </summary>
        public const string pRegionObj = "RegionObj";
        /// <summary>
        /// Идентификатор записи классификатора системы ведения классификаторов
        /// </summary>
        public const string pHealthGroupEhr = "HealthGroupEhr";
        /// <summary>
        /// К документу
        /// </summary>
        public const string pCdaDispanserisation = "CdaDispanserisation";
        public const string ObjectDescription = "Сведения о диспансеризации или профилактическом медицинском осмотре";
        public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_DISPANSERISATION";
        #endregion
        #region Конструкторы
        public CDA_SECTION_DOCINFO_DISPANSERISATION() : base("AKUZ.CDA_SECTION_DOCINFO_DISPANSERISATION")
        {
        }

        protected CDA_SECTION_DOCINFO_DISPANSERISATION(string DataName) : base(DataName) { }

        protected CDA_SECTION_DOCINFO_DISPANSERISATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        #region Сериализация
        protected CDA_SECTION_DOCINFO_DISPANSERISATION(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion
        #endregion

        #region Описание
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_DOCINFO_DISPANSERISATION(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_SECTION_DOCINFO_DISPANSERISATION(DataName);
        }
        #endregion
        #region Поля
        /// <summary>
        /// Даты проведения диспансеризации или профилактического медицинского осмотра: Со: 
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField DateBegin
        {
            get
            {
                return ((PriteTra.Common.Fields.DateTimeField)(Fields[aDateBegin]));
            }
        }

        /// <summary>
        /// Даты проведения диспансеризации или профилактического медицинского осмотра: По: 
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField DateEnd
        {
            get
            {
                return ((PriteTra.Common.Fields.DateTimeField)(Fields[aDateEnd]));
            }
        }

        /// <summary>
        /// ГУИД объекта фиас: 
        /// </summary>
        public PriteTra.Common.Fields.GuidField FIASCity_ID
        {
            get
            {
                return ((PriteTra.Common.Fields.GuidField)(Fields[aFIASCity_ID]));
            }
        }

        /// <summary>
        /// ГУИД объекта фиас: 
        /// </summary>
        public PriteTra.Common.Fields.GuidField FIASStreet_ID
        {
            get
            {
                return ((PriteTra.Common.Fields.GuidField)(Fields[aFIASStreet_ID]));
            }
        }

        /// <summary>
        /// ГУИД объекта фиас: 
        /// </summary>
        public PriteTra.Common.Fields.GuidField FIASHouse_ID
        {
            get
            {
                return ((PriteTra.Common.Fields.GuidField)(Fields[aFIASHouse_ID]));
            }
        }

        /// <summary>
        /// Идентификатор секции DOCINFO_DISPANSERISATION: 
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionDocinfoDispanserisationID
        {
            get
            {
                return ((PriteTra.Common.Fields.GuidField)(Fields[aCdaSectionDocinfoDispanserisationID]));
            }
        }

        /// <summary>
        /// Статус пациента по диспансерному наблюдению: 
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField DispanserisationStatus
        {
            get
            {
                return ((PriteTra.Common.Fields.ChoiceField)(Fields[chDispanserisationStatus]));
            }
        }
        #endregion
        #region Дочерние объекты
        /// <summary>
        /// Идентификатор записи классификатора системы ведения классификаторов
        /// (Идентификатор колонки: EHR_RUS_A1RFUQ5VKI)
        /// </summary>
        public EHR.Entities.EHR_RUS_A1RFUQ5VKI EhrRusA1RFUQ5VKI
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_A1RFUQ5VKI)(Fields[pEhrRusA1RFUQ5VKI].Value));
            }
            #region setter
            set => Fields[pEhrRusA1RFUQ5VKI].Value = value;
            #endregion
        }

        /// <summary>
        /// Субъект РФ регистрации по месту жительства
        /// (Идентификатор колонки: EHR_RUS_AR3QTVPD7O)
        /// </summary>
        public EHR.Entities.EHR_RUS_AR3QTVPD7O EhrRusAr3qtvpd7o
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_AR3QTVPD7O)(Fields[pEhrRusAr3qtvpd7o].Value));
            }
            #region setter
            set => Fields[pEhrRusAr3qtvpd7o].Value = value;
            #endregion
        }

        /// <summary>
        /// (Идентификатор колонки: EHR_RUS_PRK470)
        /// </summary>
        public EHR.Entities.EHR_RUS_PRK470 EhrRusPrk470
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_PRK470)(Fields[pEhrRusPrk470].Value));
            }
            #region setter
            set => Fields[pEhrRusPrk470].Value = value;
            #endregion
        }

        /// <summary>
        /// Уровень полномочия ФОИВ
        /// (Идентификатор колонки: EHR_RUS_C42001)
        /// </summary>
        public EHR.Entities.EHR_RUS_C42001 EhrRusC42001
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_C42001)(Fields[pEhrRusC42001].Value));
            }
            #region setter
            set => Fields[pEhrRusC42001].Value = value;
            #endregion
        }

        /// <summary>
        /// Идентификатор записи классификатора системы ведения классификаторов
        /// (Идентификатор колонки: EHR_RUS_H10OAVSRR4)
        /// </summary>
        public EHR.Entities.EHR_RUS_H10OAVSRR4 EhrRusH10oavsrr4
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_H10OAVSRR4)(Fields[pEhrRusH10oavsrr4].Value));
            }
            #region setter
            set => Fields[pEhrRusH10oavsrr4].Value = value;
            #endregion
        }

        /// <summary>
        /// Субъект РФ регистрации по месту жительства
        /// (Идентификатор колонки: EHR_RUS_J5PHS5F9RA)
        /// </summary>
        public EHR.Entities.EHR_RUS_J5PHS5F9RA RegionObj
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_J5PHS5F9RA)(Fields[pRegionObj].Value));
            }
            #region setter
            set => Fields[pRegionObj].Value = value;
            #endregion
        }

        /// <summary>
        /// Идентификатор записи классификатора системы ведения классификаторов
        /// (Идентификатор колонки: EHR_RUS_AAL651VAA0)
        /// </summary>
        public EHR.Entities.EHR_RUS_AAL651VAA0 HealthGroupEhr
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_AAL651VAA0)(Fields[pHealthGroupEhr].Value));
            }
            #region setter
            set => Fields[pHealthGroupEhr].Value = value;
            #endregion
        }

        /// <summary>
        /// К документу
        /// (Идентификатор колонки: CDA_DISPANSERISATION)
        /// </summary>
        public AKUZ.Entities.CDA_DISPANSERISATION CdaDispanserisation
        {
            get
            {
                return ((AKUZ.Entities.CDA_DISPANSERISATION)(Fields[pCdaDispanserisation].Value));
            }
            #region setter
            set => Fields[pCdaDispanserisation].Value = value;
            #endregion
        }
        #endregion
        #region Методы объекта
        public static CDA_SECTION_DOCINFO_DISPANSERISATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment is null)
                return ((CDA_SECTION_DOCINFO_DISPANSERISATION)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            else
                return ((CDA_SECTION_DOCINFO_DISPANSERISATION)(apartment.GetInstance(_Entity, isNew)));
        }

        public static CDA_SECTION_DOCINFO_DISPANSERISATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment is null)
                return ((CDA_SECTION_DOCINFO_DISPANSERISATION)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            else
                return ((CDA_SECTION_DOCINFO_DISPANSERISATION)(apartment.GetInstance(_Entity, primaryKey)));
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
#pragma warning disable CS0219
            PriteTra.Expression.PathsCollection rval = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                rval.Add(sipEhrRusPrk470);
                rval.Add(sipEhrRusC42001);
                rval.Add(sipEhrRusH10oavsrr4);
            }
            return rval;
#pragma warning restore CS0219
        }

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection rval = base.InternalValidate(context);
            if (EhrRusPrk470 is null)
            {
                rval[this, sipEhrRusPrk470] = "Обязательное поле";
            }

            if (EhrRusC42001 is null)
            {
                rval[this, sipEhrRusC42001] = "Обязательное поле";
            }

            if (EhrRusH10oavsrr4 is null)
            {
                rval[this, sipEhrRusH10oavsrr4] = "Обязательное поле";
            }

            return rval;
        }
        #endregion
        #region Описание свойств объекта
        /// <summary>
        /// Даты проведения диспансеризации или профилактического медицинского осмотра: Со
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaDateBegin = new PriteTra.Expression.StepString("DateBegin");
        /// <summary>
        /// Даты проведения диспансеризации или профилактического медицинского осмотра: По
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaDateEnd = new PriteTra.Expression.StepString("DateEnd");
        /// <summary>
        /// ГУИД объекта фиас
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaFIASCity_ID = new PriteTra.Expression.StepString("FIASCity_ID");
        /// <summary>
        /// ГУИД объекта фиас
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaFIASStreet_ID = new PriteTra.Expression.StepString("FIASStreet_ID");
        /// <summary>
        /// ГУИД объекта фиас
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaFIASHouse_ID = new PriteTra.Expression.StepString("FIASHouse_ID");
        /// <summary>
        /// Идентификатор секции DOCINFO_DISPANSERISATION
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionDocinfoDispanserisationID = new PriteTra.Expression.StepString("CdaSectionDocinfoDispanserisationID");
        /// <summary>
        /// Статус пациента по диспансерному наблюдению
        /// </summary>
        public static readonly PriteTra.Expression.StepString sichDispanserisationStatus = new PriteTra.Expression.StepString("DispanserisationStatus");
        /// <summary>
        /// Идентификатор записи классификатора системы ведения классификаторов
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusA1RFUQ5VKI = new PriteTra.Expression.StepString("EhrRusA1RFUQ5VKI");
        /// <summary>
        /// Субъект РФ регистрации по месту жительства
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusAr3qtvpd7o = new PriteTra.Expression.StepString("EhrRusAr3qtvpd7o");
        public static readonly PriteTra.Expression.StepString sipEhrRusPrk470 = new PriteTra.Expression.StepString("EhrRusPrk470");
        /// <summary>
        /// Уровень полномочия ФОИВ
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusC42001 = new PriteTra.Expression.StepString("EhrRusC42001");
        /// <summary>
        /// Идентификатор записи классификатора системы ведения классификаторов
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusH10oavsrr4 = new PriteTra.Expression.StepString("EhrRusH10oavsrr4");
        /// <summary>
        /// FK ссылка на объект классификации ФИАС
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipFIASCity = new PriteTra.Expression.StepString("FIASCity");
        /// <summary>
        /// FK ссылка на объект классификации ФИАС
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipFIASStreet = new PriteTra.Expression.StepString("FIASStreet");
        /// <summary>
        /// FK ссылка на объект классификации ФИАС
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipFIASHouse = new PriteTra.Expression.StepString("FIASHouse");
        /// <summary>
        /// Субъект РФ регистрации по месту жительства
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipRegionObj = new PriteTra.Expression.StepString("RegionObj");
        /// <summary>
        /// Идентификатор записи классификатора системы ведения классификаторов
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipHealthGroupEhr = new PriteTra.Expression.StepString("HealthGroupEhr");
        /// <summary>
        /// К документу
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaDispanserisation = new PriteTra.Expression.StepString("CdaDispanserisation");
        #endregion
        #region Перечисления
        /// <summary>
        /// Перечисление для выбора из списка "Статус пациента по диспансерному наблюдению".
        /// </summary>
        public static class _DispanserisationStatus
        {
            #region Константы (возможных значений для передачи в программный интерфейс объекта)
            /// <summary>
            /// Пациент наблюдается в рамках диспансеризации
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// Пациент наблюдается в рамках профилактического медицинского осмотра
            /// </summary>
            public const int _2 = 2;
            /// <summary>
            /// Выявлен впервые при профилактическом медицинском осмотре
            /// </summary>
            public const int _3 = 3;
            #endregion
        }
        #endregion
    }
}
