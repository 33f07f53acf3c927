namespace AKUZ.Entities
{
using System;
using PriteTra.Expression;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VMP.Entities;
using PHARM.Entities;
using PriteTra.Common;
using System.Runtime.Serialization;
    /// <summary>
    /// Представление объекта данных "Связь справочника назначений с медикаментом".
    /// </summary>
    [Serializable]
    public class APPOINTMENT_DIR_LINK_MEDICAMENT : AKUZDataObject
    {
        #region Constants or static fields:

        // ReSharper disable InconsistentNaming

        /// <summary>
        /// Поле объекта данных "Дозировка".
        /// </summary>
        public const string aDose = "Dose";

        /// <summary>
        /// Поле объекта данных "Связь справочника назначений с медикаментом".
        /// Идентификатор связи справочника назначений с медикаментом.
        /// </summary>
        public const string aAppointmentDirLinkMedicamentID = "AppointmentDirLinkMedicamentID";

        /// <summary>
        /// Поле объекта данных "Ед.изм дозировки".
        /// </summary>
        public const string aDosa = "Dosa";

        /// <summary>
        /// Поле объекта данных "Связь справочника назначений с медикаментом".
        /// Связанное поле объекта данных "Справочник МНН".
        /// </summary>
        public const string pCMnn = "CMnn";

        /// <summary>
        /// Поле объекта данных "Связь справочника назначений с медикаментом".
        /// Связанное поле объекта данных "Справочник назначений".
        /// </summary>
        public const string pAppointmentDictionary = "AppointmentDictionary";

        /// <summary>
        /// Поле объекта данных "Связь справочника назначений с медикаментом".
        /// Связанное поле объекта данных "Справочник торговых наименований".
        /// </summary>
        public const string pCTrn = "CTrn";

        /// <summary>
        /// Поле объекта данных "Связь справочника назначений с медикаментом".
        /// Связанное поле объекта данных "Таблица соотношения медикамента и препарата".
        /// </summary>
        public const string pDoseView = "DoseView";

        /// <summary>
        /// Поле объекта данных "Связь справочника назначений с медикаментом".
        /// Связанное поле объекта данных "Справочник лекарственных форм".
        /// </summary>
        public const string pMedicationForms = "MedicationForms";

        /// <summary>
        /// Наименование объекта данных "Связь справочника назначений с медикаментом".
        /// </summary>
        public const string ObjectDescription = "Связь справочника назначений с медикаментом";

        /// <summary>
        /// Символьное представление типа сущности.
        /// </summary>
        public const string _Entity = "AKUZ.APPOINTMENT_DIR_LINK_MEDICAMENT";

        // ReSharper restore InconsistentNaming

        #endregion
        #region Constructors:
        
        #region Base Constructors:

        /// <summary>
        /// Конструктор.
        /// </summary>
        public APPOINTMENT_DIR_LINK_MEDICAMENT() : base("AKUZ.APPOINTMENT_DIR_LINK_MEDICAMENT")
        {
        }

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="DataName">Имя объекта данных</param>
        protected APPOINTMENT_DIR_LINK_MEDICAMENT(String DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="od">Описатель объекта данных.</param>
        ///<param name="apartment">Квартира, в которой будет создан объект данных.</param>
        ///<param name="pkValue">Значение первичного ключа.</param>
        protected APPOINTMENT_DIR_LINK_MEDICAMENT(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="info">Объект SerializationInfo.</param>
        ///<param name="context">Объект StreamingContext.</param>
        protected APPOINTMENT_DIR_LINK_MEDICAMENT(SerializationInfo info, StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Создать экземпляр объекта данных.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Factory hook for the base class. Objects built from a description, apartment and key
            // come back as this concrete type, which the casts in GetInstance depend on.
            return new APPOINTMENT_DIR_LINK_MEDICAMENT(od, apartment, pkValue);
        }

        #endregion

        /// <summary>
        /// Создать экземпляр объекта данных.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes this instance's DataName rather than the entity constant, so a derived class
            // built under another name keeps that name in new copies.
            return new APPOINTMENT_DIR_LINK_MEDICAMENT(DataName);
        }

        #endregion
        #region Properties:
        #region Fields:

        /// <summary>
        /// Поле данных "Дозировка".
        /// </summary>
        public StringField Dose
        {
            // There is no setter, so the dose text is changed through the returned StringField,
            // not by assigning the property.
            get
            {
                // The key must name a field in the object description. If that field is declared
                // with another field type, this cast throws InvalidCastException.
                return (StringField) Fields[aDose];
            }
        }

        /// <summary>
        /// Поле данных "Идентификатор связи справочника назначений с медикаментом".
        /// </summary>
        public GuidField AppointmentDirLinkMedicamentID
        {
            get
            {
                // Lookup goes through the constant, so renaming aAppointmentDirLinkMedicamentID
                // without the matching description field breaks this accessor.
                return (GuidField) Fields[aAppointmentDirLinkMedicamentID];
            }
        }

        /// <summary>
        /// Поле данных "Ед.изм дозировки".
        /// </summary>
        public DecimalField Dosa
        {
            get
            {
                // Dosa is read as a DecimalField, so it holds a number while Dose holds text. The
                // cast throws if the description declares it as anything else.
                return (DecimalField) Fields[aDosa];
            }
        }

        #endregion
        #region Entities:

        /// <summary>
        /// Поле данных "Связанный с этим объектом экземпляр объекта данных мнн".
        /// </summary>
        public C_MNN CMnn
        {
            get
            {
                // Casting a null Value yields null rather than throwing, so an unlinked record
                // returns null here and callers must check before use.
                return (C_MNN) Fields[pCMnn].Value;
            }
            set
            {
                // Writes go through the field named by pCMnn, so the link lives in the same Fields
                // entry that the getter and the sipCMnn expression use.
                Fields[pCMnn].Value = value;
            }
        }

        /// <summary>
        /// Поле данных "Связанный с этим объектом экземпляр объекта данных справочник назначений".
        /// </summary>
        public APPOINTMENT_DICTIONARY AppointmentDictionary
        {
            get
            {
                // A link row not yet tied to an appointment dictionary entry returns null here, by
                // the same null cast rule.
                return (APPOINTMENT_DICTIONARY) Fields[pAppointmentDictionary].Value;
            }
            set
            {
                Fields[pAppointmentDictionary].Value = value;
            }
        }

        /// <summary>
        /// Поле данных "Связанный с этим объектом экземпляр объекта данных торговые наименования".
        /// </summary>
        public C_TRN CTrn
        {
            get
            {
                // If Value holds an object that is not a C_TRN, the cast throws
                // InvalidCastException.
                return (C_TRN) Fields[pCTrn].Value;
            }
            set
            {
                Fields[pCTrn].Value = value;
            }
        }

        /// <summary>
        /// Поле данных "Связанный с этим объектом экземпляр объекта данных таблица соотношения препарата и медикамента".
        /// </summary>
        public DOSE_VIEW DoseView
        {
            get
            {
                // DoseView is read back as DOSE_VIEW, so only objects of that type can be stored
                // in this field without breaking the getter.
                return (DOSE_VIEW) Fields[pDoseView].Value;
            }
            set
            {
                Fields[pDoseView].Value = value;
            }
        }

        /// <summary>
        /// Поле данных "Связанный с этим объектом экземпляр объекта данных лекарственные формы".
        /// </summary>
        public MEDICATION_FORMS MedicationForms
        {
            get
            {
                // Null when no medication form is linked. An object of any other type makes the
                // cast throw.
                return (MEDICATION_FORMS) Fields[pMedicationForms].Value;
            }
            set
            {
                Fields[pMedicationForms].Value = value;
            }
        }

        #endregion
        #endregion
        #region Static:

        /// <summary>
        /// Получить новый или созданный в указанном хранилище экземпляр объекта данных "Связь справочника назначений с медикаментом".
        /// </summary>
        /// <param name="isNew">Признак, создавать ли новый экземпляр объекта,
        /// если таковой не найден.</param>
        /// <param name="apartment">Квартира, в которой используется либо создается
        /// экземпляр объекта данных "Связь справочника назначений с медикаментом".</param>
        public static APPOINTMENT_DIR_LINK_MEDICAMENT GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // When no apartment is given, the base class's static lookup by _Entity is used.
            // Otherwise the request goes to the given apartment.
            if (apartment == null)
                return (APPOINTMENT_DIR_LINK_MEDICAMENT) GetInstance(_Entity, isNew);
            // To keep the default isNew and use a specific apartment, name the argument
            // (apartment: a). A lone positional Apartment binds to the primaryKey overload
            // instead.
            return (APPOINTMENT_DIR_LINK_MEDICAMENT) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить созданный в указанном хранилище экземпляр объекта данных "Связь справочника назначений с медикаментом".
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа экземпляра объекта данных.</param>
        /// <param name="apartment">Квартира, в которой используется экземпляр объекта данных
        /// "Связь справочника назначений с медикаментом".</param>
        public static APPOINTMENT_DIR_LINK_MEDICAMENT GetInstance(Object primaryKey, Apartment apartment = null)
        {
            // GetInstance() with no arguments, and GetInstance(true) or GetInstance(false), bind
            // to the Boolean overload. Any other argument binds here, including null, because null
            // cannot convert to Boolean.
            if (apartment == null)
                return (APPOINTMENT_DIR_LINK_MEDICAMENT) GetInstance(_Entity, primaryKey);
            // The cast throws if the apartment returns an object of a different type for _Entity.
            return (APPOINTMENT_DIR_LINK_MEDICAMENT) apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
        #region Static Expressions:

        /// <summary>
        /// Поле объекта данных "Дозировка".
        /// </summary>
        public static readonly StepString siaDose = new StepString(aDose);

        /// <summary>
        /// Поле объекта данных "Связь справочника назначений с медикаментом".
        /// Идентификатор связи справочника назначений с медикаментом.
        /// </summary>
        public static readonly StepString siaAppointmentDirLinkMedicamentID = new StepString(aAppointmentDirLinkMedicamentID);

        /// <summary>
        /// Поле объекта данных "Ед.изм дозировки".
        /// </summary>
        public static readonly StepString siaDosa = new StepString(aDosa);
        
        /// <summary>
        /// Поле объекта данных "Связь справочника назначений с медикаментом".
        /// Связанное поле объекта данных "Справочник МНН".
        /// </summary>
        public static readonly StepString sipCMnn = new StepString(pCMnn);

        /// <summary>
        /// Поле объекта данных "Связь справочника назначений с медикаментом".
        /// Связанное поле объекта данных "Справочник назначений".
        /// </summary>
        public static readonly StepString sipAppointmentDictionary = new StepString(pAppointmentDictionary);

        /// <summary>
        /// Поле объекта данных "Связь справочника назначений с медикаментом".
        /// Связанное поле объекта данных "Справочник торговых наименований".
        /// </summary>
        public static readonly StepString sipCTrn = new StepString(pCTrn);

        /// <summary>
        /// Поле объекта данных "Связь справочника назначений с медикаментом".
        /// Связанное поле объекта данных "Таблица соотношения медикамента и препарата".
        /// </summary>
        public static readonly StepString sipDoseView = new StepString(pDoseView);

        /// <summary>
        /// Поле объекта данных "Связь справочника назначений с медикаментом".
        /// Связанное поле объекта данных "Справочник лекарственных форм".
        /// </summary>
        public static readonly StepString sipMedicationForms = new StepString(pMedicationForms);
        
        #endregion
    }
}
