using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;

using VCLib.Entities;
using EHR.Entities;
namespace AKUZ.Entities
{
    /// <summary>
    /// ﻿Дополнительные сведения по регистру вакцинаций
    /// </summary>
    [Serializable] //Этот метод атрибута включает класс VACCINATED_REGISTRY_RECORD для сериализации.
    public class VACCINATED_REGISTRY_RECORD : AMBULANCE_RECORD
    {
        #region STEP

        ///<summary>
        /// COVID-19 (примечание по рискам, значение по умолчанию: Нет)
        ///</summary>
        public const string aHadCovid = "HadCovid";

        ///<summary>
        /// Контакты с больными? (значение по умолчанию: Нет)
        ///</summary>
        public const string aDiseasedContacts = "DiseasedContacts";

        ///<summary>
        /// Срок действия мед.отвода
        ///</summary>
        public const string aShiftDate = "ShiftDate";

        ///<summary>
        /// Беременность (значение по умолчанию: Нет)
        ///</summary>
        public const string aIsPregnant = "IsPregnant";

        ///<summary>
        /// Срок беременности (недель)
        ///</summary>
        public const string aPregnancyPeriod = "PregnancyPeriod";

        ///<summary>
        /// Данные о смерти отсутствуют (значение по умолчанию: Нет)
        ///</summary>
        public const string aNoDeathData = "NoDeathData";

        ///<summary>
        /// Итоговая запись о противопоказаниях
        ///</summary>
        public const string aContraindicationText = "ContraindicationText";

        ///<summary>
        /// Дата заседания ВК
        ///</summary>
        public const string aMedicalCommissionDate = "MedicalCommissionDate";

        ///<summary>
        /// Номер заседания ВК
        ///</summary>
        public const string aMedicalComissionNumber = "MedicalComissionNumber";

        ///<summary>
        /// Обострение заболеваний (значение по умолчанию: Нет)
        ///</summary>
        public const string aExacerbation = "Exacerbation";

        ///<summary>
        /// Декомпенсация участвующих состояний (значение по умолчанию: Нет)
        ///</summary>
        public const string aDecompensation = "Decompensation";

        /// <summary>
        /// Приоритетная группа
        /// </summary>
        public const string chRiskGroup = "RiskGroup";

        /// <summary>
        /// Код прекращения вакцинации
        /// </summary>
        public const string pEhrRus_FIJUB9LGLT = "EhrRus_FIJUB9LGLT";

        /// <summary>
        /// Код МКБ смерти
        /// </summary>
        public const string pDeathEhrMkb = "DeathEhrMkb";

        /// <summary>
        /// Код МКБ обнаруженного состояния здоровья
        /// </summary>
        public const string pcontraindication_mkb = "contraindication_mkb";

        /// <summary>
        /// Код группы
        /// </summary>
        public const string pAdmission = "Admission";

        /// <summary>
        /// Информация о препаратах, использованных для вакцинации по регистру вакцинаций
        /// </summary>
        public const string cVaccineRegistryDrugInfos = "VaccineRegistryDrugInfos";

        /// <summary>
        /// Описание объекта данных VACCINATED_REGISTRY_RECORD
        /// </summary>
        public const string ObjectDescription = "Дополнительные сведения по регистру вакцинаций";

        /// <summary>
        /// Path Entity VACCINATED_REGISTRY_RECORD
        /// </summary>
        public const string _Entity = "AKUZ." + "VACCINATED_REGISTRY_RECORD";
        #endregion


        #region CONSTRUCTORS

        public VACCINATED_REGISTRY_RECORD() : base("AKUZ.VACCINATED_REGISTRY_RECORD") { }
        //PriteTra: Базовый конструктор объекта данных VACCINATED_REGISTRY_RECORD

        protected VACCINATED_REGISTRY_RECORD(string DataName) : base(DataName) { } //конструктор

        protected VACCINATED_REGISTRY_RECORD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { } //конструктор

        protected VACCINATED_REGISTRY_RECORD(SerializationInfo info, StreamingContext context) : base(info, context) { } //Реконструктор, используется для встраивания метода GetObjectData(SerializationInfo info, StreamingContext context) в класс VACCINATED_REGISTRY_RECORD

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new VACCINATED_REGISTRY_RECORD(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new VACCINATED_REGISTRY_RECORD(DataName);
        }
        #endregion


        #region FIELDS PROPERTY

        /// <summary>
        /// COVID-19 (примечание по рискам)
        /// </summary>
        public BoolField HadCovid
        {
            get { return ((BoolField)this.Fields["HadCovid"]); }
        }

        /// <summary>
        /// Контакты с больными?
        /// </summary>
        public BoolField DiseasedContacts
        {
            get { return ((BoolField)this.Fields["DiseasedContacts"]); }
        }

        /// <summary>
        /// Срок действия мед.отвода
        /// </summary>
        public DateTimeField ShiftDate
        {
            get { return ((DateTimeField)this.Fields["ShiftDate"]); }
        }

        /// <summary>
        /// Беременность
        /// </summary>
        public BoolField IsPregnant
        {
            get { return ((BoolField)this.Fields["IsPregnant"]); }
        }

        /// <summary>
        /// Срок беременности (недель)
        /// </summary>
        public IntField PregnancyPeriod
        {
            get { return ((IntField)this.Fields["PregnancyPeriod"]); }
        }

        /// <summary>
        /// Данные о смерти отсутствуют
        /// </summary>
        public BoolField NoDeathData
        {
            get { return ((BoolField)this.Fields["NoDeathData"]); }
        }

        /// <summary>
        /// Итоговая запись о противопоказаниях
        /// </summary>
        public StringField ContraindicationText
        {
            get { return ((StringField)this.Fields["ContraindicationText"]); }
        }

        /// <summary>
        /// Дата заседания ВК
        /// </summary>
        public DateTimeField MedicalCommissionDate
        {
            get { return ((DateTimeField)this.Fields["MedicalCommissionDate"]); }
        }

        /// <summary>
        /// Номер заседания ВК
        /// </summary>
        public StringField MedicalComissionNumber
        {
            get { return ((StringField)this.Fields["MedicalComissionNumber"]); }
        }

        /// <summary>
        /// Обострение заболеваний
        /// </summary>
        public BoolField Exacerbation
        {
            get { return ((BoolField)this.Fields["Exacerbation"]); }
        }

        /// <summary>
        /// Декомпенсация участвующих состояний
        /// </summary>
        public BoolField Decompensation
        {
            get { return ((BoolField)this.Fields["Decompensation"]); }
        }

        /// <summary>
        /// Приоритетная группа
        /// </summary>
        public ChoiceField RiskGroup
        {
            get { return ((ChoiceField)this.Fields["RiskGroup"]); }
        }
        #endregion


        #region POINTER PROPERTY

        /// <summary>
        /// Code 'Код прекращения вакцинации'
        /// <para>Required: False</para>
        /// </summary>    
        public EHR.Entities.EHR_RUS_FIJUB9LGLT EhrRus_FIJUB9LGLT
        {
            get { return ((EHR.Entities.EHR_RUS_FIJUB9LGLT)this.Fields["EhrRus_FIJUB9LGLT"].Value); }
            set { this.Fields["EhrRus_FIJUB9LGLT"].Value = value; }
        }

        /// <summary>
        /// Code 'Код МКБ смерти'
        /// <para>Required: False</para>
        /// </summary>    
        public EHR.Entities.EHR_RUS_MKB308 DeathEhrMkb
        {
            get { return ((EHR.Entities.EHR_RUS_MKB308)this.Fields["DeathEhrMkb"].Value); }
            set { this.Fields["DeathEhrMkb"].Value = value; }
        }

        /// <summary>
        /// Code 'Код МКБ обнаруженного состояния здоровья'
        /// <para>Required: False</para>
        /// </summary>    
        public EHR.Entities.EHR_RUS_MKB308 contraindication_mkb
        {
            get { return ((EHR.Entities.EHR_RUS_MKB308)this.Fields["contraindication_mkb"].Value); }
            set { this.Fields["contraindication_mkb"].Value = value; }
        }

        /// <summary>
        /// Code 'Код группы'
        /// <para>Required: False</para>
        /// </summary>    
        public EHR.Entities.EHR_RUS_4PLAGTDIEA Admission
        {
            get { return ((EHR.Entities.EHR_RUS_4PLAGTDIEA)this.Fields["Admission"].Value); }
            set { this.Fields["Admission"].Value = value; }
        }
        #endregion


        #region CHILDS PROPERTY

        public ChildList VaccineRegistryDrugInfos
        {
            get { return ((ChildList)this.Fields["VaccineRegistryDrugInfos"]); }
        }
        #endregion


        #region METHODS

        /// <summary>
        /// Получение экземпляра объекта данных VACCINATED_REGISTRY_RECORD
        /// </summary>
        public static VACCINATED_REGISTRY_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (VACCINATED_REGISTRY_RECORD)BaseObject.GetInstance(_Entity, isNew);
            return (VACCINATED_REGISTRY_RECORD)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получение экземпляра объекта данных VACCINATED_REGISTRY_RECORD по первичному ключу
        /// </summary>
        public static VACCINATED_REGISTRY_RECORD GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (VACCINATED_REGISTRY_RECORD)BaseObject.GetInstance(_Entity, primaryKey);
            return (VACCINATED_REGISTRY_RECORD)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Установка значений по умолчанию
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            RiskGroup.Value = _RiskGroup._4;
            HadCovid.Value = false;
            DiseasedContacts.Value = false;
            IsPregnant.Value = false;
            NoDeathData.Value = false;
            Decompensation.Value = false;
            Exacerbation.Value = false;
        }

        /// <summary>
        /// Атрибуты, необходимые для проверки
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                paths.Add(siaShiftDate);
                paths.Add(siaContraindicationText);
                paths.Add(siaIsPregnant);
                paths.Add(siaPregnancyPeriod);
                paths.Add(sipcontraindication_mkb);
                paths.Add(new Path(new ILexem[] { sipEhrRus_FIJUB9LGLT, EHR.Entities.EHR_RUS_FIJUB9LGLT.siaIdEHR }));
                paths.Add(new Path(new ILexem[] { sipAdmission, EHR.Entities.EHR_RUS_4PLAGTDIEA.siaIdEHR }));
            }
            return paths;
        }

        /// <summary>
        /// Проверка заполнения полей
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            if (Admission == null || Admission.IdEHR.IsNull)
            {
                errors[this, sipAdmission] = "Обязательное поле";
            }
            else if (Admission.IdEHR.Value != 1)
            {
                if (Admission.IdEHR.Value == 2 && ShiftDate.IsNull)
                    errors[this, siaShiftDate] = "Обязательное поле";

                if (EhrRus_FIJUB9LGLT == null || EhrRus_FIJUB9LGLT.IdEHR.IsNull)
                {
                    errors[this, sipEhrRus_FIJUB9LGLT] = "При медотводе поле обязательно для заполнения";
                }
                else
                {
                    switch (EhrRus_FIJUB9LGLT.IdEHR.Value)
                    {
                        case 1:
                        case 2:
                        case 18:
                            errors[this, sipEhrRus_FIJUB9LGLT] = "Недопустимое значение";
                            break;
                        case 10:
                            if (!NoDeathData.Value && DeathEhrMkb == null)
                                errors[this, sipDeathEhrMkb] = "Обязательное поле";
                            break;
                        case 13:
                        case 14:
                            if (ContraindicationText.IsNull)
                                errors[this, siaContraindicationText] = "Обязательное поле";
                            break;
                        case 16:
                        case 17:
                            if (contraindication_mkb == null)
                                errors[this, sipcontraindication_mkb] = "Обязательное поле";
                            break;
                    }
                }
            }

            if (IsPregnant.Value && PregnancyPeriod.IsNull)
                errors[this, siaPregnancyPeriod] = "При беременности обязательное поле";

            return errors;
        }
        #endregion


        #region STATIC MEMBERS

        /// <summary>
        /// COVID-19 (примечание по рискам)
        /// </summary>
        public static readonly StepString siaHadCovid = new StepString("HadCovid");

        /// <summary>
        /// Контакты с больными?
        /// </summary>
        public static readonly StepString siaDiseasedContacts = new StepString("DiseasedContacts");

        /// <summary>
        /// Срок действия мед.отвода
        /// </summary>
        public static readonly StepString siaShiftDate = new StepString("ShiftDate");

        /// <summary>
        /// Беременность
        /// </summary>
        public static readonly StepString siaIsPregnant = new StepString("IsPregnant");

        /// <summary>
        /// Срок беременности (недель)
        /// </summary>
        public static readonly StepString siaPregnancyPeriod = new StepString("PregnancyPeriod");

        /// <summary>
        /// Данные о смерти отсутствуют
        /// </summary>
        public static readonly StepString siaNoDeathData = new StepString("NoDeathData");

        /// <summary>
        /// Итоговая запись о противопоказаниях
        /// </summary>
        public static readonly StepString siaContraindicationText = new StepString("ContraindicationText");

        /// <summary>
        /// Дата заседания ВК
        /// </summary>
        public static readonly StepString siaMedicalCommissionDate = new StepString("MedicalCommissionDate");

        /// <summary>
        /// Номер заседания ВК
        /// </summary>
        public static readonly StepString siaMedicalComissionNumber = new StepString("MedicalComissionNumber");

        /// <summary>
        /// Обострение заболеваний
        /// </summary>
        public static readonly StepString siaExacerbation = new StepString("Exacerbation");

        /// <summary>
        /// Декомпенсация участвующих состояний
        /// </summary>
        public static readonly StepString siaDecompensation = new StepString("Decompensation");

        /// <summary>
        /// Приоритетная группа
        /// </summary>
        public static readonly StepString sichRiskGroup = new StepString("RiskGroup");

        /// <summary>
        /// Код прекращения вакцинации
        /// </summary>
        public static readonly StepString sipEhrRus_FIJUB9LGLT = new StepString("EhrRus_FIJUB9LGLT");

        /// <summary>
        /// Код МКБ смерти
        /// </summary>
        public static readonly StepString sipDeathEhrMkb = new StepString("DeathEhrMkb");

        /// <summary>
        /// Код МКБ обнаруженного состояния здоровья
        /// </summary>
        public static readonly StepString sipcontraindication_mkb = new StepString("contraindication_mkb");

        /// <summary>
        /// Код группы
        /// </summary>
        public static readonly StepString sipAdmission = new StepString("Admission");

        /// <summary>
        /// Информация о препаратах, использованных для вакцинации по регистру вакцинаций
        /// </summary>
        public static readonly StepString sicVaccineRegistryDrugInfos = new StepString("VaccineRegistryDrugInfos");

        #endregion


        #region ENUM CLASSES FIELDS

        /// <summary>
        /// ChoiceField VACCINATED_REGISTRY_RECORD RiskGroup
        /// Possible values of field
        /// </summary>
        public static class _RiskGroup
        {
            /// <summary>
            /// Группа 1
            /// </summary>      
            public const int _1 = 1;

            /// <summary>
            /// Группа 2
            /// </summary>      
            public const int _2 = 2;

            /// <summary>
            /// Группа 3
            /// </summary>      
            public const int _3 = 3;

            /// <summary>
            /// Не относится
            /// </summary>      
            public const int _4 = 4;
        }
        #endregion
    }
}
