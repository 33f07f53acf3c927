using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
    /// <summary>
    /// Класс отображает "Показание к хирургической операции по МКБ"
    /// </summary>
    [Serializable]
    public class CDA_INDICATIONS_MKB : AKUZDataObject
    {

        #region Константы

        /// <summary>
        /// Идентификатор показания к хирургической операции по МКБ
        /// </summary>
        public const string aCdaIndicationsMkbID = "CdaIndicationsMkbID";
        /// <summary>
        /// MKB-код
        /// </summary>
        public const string aMKBCode = "MKBCode";
        /// <summary>
        /// Наименование по МКБ
        /// </summary>
        public const string aMKBDesc = "MKBDesc";
        /// <summary>
        /// Операция
        /// </summary>
        public const string pCdaSurgicalInterventions = "CdaSurgicalInterventions";
        /// <summary>
        /// Послеоперационный период
        /// </summary>
        public const string pCdaSurgeryPregnancy = "CdaSurgeryPregnancy";
        /// <summary>
        /// Описание данных
        /// </summary>
        public const string ObjectDescription = "Показание к хирургической операции по МКБ";
        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_INDICATIONS_MKB";

        #endregion

        #region Конструкторы
        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_INDICATIONS_MKB()
            : base(CDA_INDICATIONS_MKB._Entity)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_INDICATIONS_MKB(String DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_INDICATIONS_MKB(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_INDICATIONS_MKB(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Виртуальный метод, создающий экземпляр объекта с заданным описанием.
        /// Переопределяется в классах-наследниках.
        /// </summary>
        /// <param name="od">Описание объекта в БД</param>
        /// <param name="apartment">Рабочий апартамент</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <returns>Созданный экземпляр</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // The base class materialises stored objects through this override. Returning this
            // concrete type is what lets the casts in GetInstance and in the typed properties
            // succeed.
            return new CDA_INDICATIONS_MKB(od, apartment, pkValue);
        }

        /// <summary>
        /// Виртуальный метод, создающий экземпляр своего объекта.
        /// Переопределяется в классах потомках.
        /// </summary>
        /// <returns>Созданный экземпляр</returns>
        protected override BaseObject KernelGetObject()
        {
            // This passes base.DataName rather than _Entity. An object built through the protected
            // DataName constructor therefore produces copies with that same data name.
            return new CDA_INDICATIONS_MKB(base.DataName);
        }

        #endregion

        #region Доступ к атрибутам класса
        /// <summary>
        /// Идентификатор показания к хирургической операции по МКБ
        /// </summary>
        public GuidField CdaIndicationsMkbID
        {
            get
            {
                // The cast throws InvalidCastException if the field stored under
                // aCdaIndicationsMkbID is not a GuidField. The constant's text must equal the
                // field name used in the entity description.
                return (GuidField)this.Fields[CDA_INDICATIONS_MKB.aCdaIndicationsMkbID];
            }
        }

        /// <summary>
        /// MKB-код
        /// </summary>
        public StringField MKBCode
        {
            get
            {
                // The getter returns the field object itself, not its value. Callers read and
                // write through the returned StringField.
                return (StringField)this.Fields[CDA_INDICATIONS_MKB.aMKBCode];
            }
        }

        /// <summary>
        /// Наименование по МКБ
        /// </summary>
        public StringField MKBDesc
        {
            get
            {
                return (StringField)this.Fields[CDA_INDICATIONS_MKB.aMKBDesc];
            }
        }

        #endregion

        #region Доступ к колонкам, хранящим "объекты целиком" (pin)

        /// <summary>
        /// Операция
        /// </summary>
        public global::AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS CdaSurgicalInterventions
        {
            get
            {
                // A null Value casts to null, so an unset link reads as null instead of throwing.
                // Any other stored type makes the cast throw.
                return (global::AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS)this.Fields[CDA_INDICATIONS_MKB.pCdaSurgicalInterventions].Value;
            }
            set
            {
                // Assigning null clears the link. The value goes into the shared field, so every
                // reader of Fields sees the change.
                this.Fields[CDA_INDICATIONS_MKB.pCdaSurgicalInterventions].Value = value;
            }
        }

        /// <summary>
        /// Послеоперационный период
        /// </summary>
        public global::AKUZ.Entities.CDA_SURGERY_PREGNANCY CdaSurgeryPregnancy
        {
            get
            {
                // This link reads the same way as CdaSurgicalInterventions. Null means no
                // postoperative period is attached.
                return (global::AKUZ.Entities.CDA_SURGERY_PREGNANCY)this.Fields[CDA_INDICATIONS_MKB.pCdaSurgeryPregnancy].Value;
            }
            set
            {
                this.Fields[CDA_INDICATIONS_MKB.pCdaSurgeryPregnancy].Value = value;
            }
        }




        #endregion

        #region Доступ к колонкам, хранящим наборы объектов (cin)


        #endregion

        #region Статический конструктор
        /// <summary>
        /// Возвращает экземпляр объекта "Показание к хирургической операции по МКБ"
        /// </summary>
        /// <param name="isNew">нужно ли создавать новый экземпляр или брать сохраненный (по умолчанию true - создавать новый)</param>
        /// <param name="apartment">Сессия, в которой создавать объект</param>
        /// <returns>Экземпляр объекта "Показание к хирургической операции по МКБ"</returns>
        public static CDA_INDICATIONS_MKB GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the object comes from BaseObject's default context; otherwise
            // it comes from the given apartment. GetInstance() with no arguments binds here with
            // isNew = true.
            if (apartment == null)
                return (CDA_INDICATIONS_MKB)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_INDICATIONS_MKB)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает экземпляр объекта "Показание к хирургической операции по МКБ"
        /// </summary>
        /// <param name="primaryKey">значение ключа</param>
        /// <param name="apartment">Сессия, в которой создавать объект</param>
        /// <returns>Экземпляр объекта "Показание к хирургической операции по МКБ"</returns>
        public static CDA_INDICATIONS_MKB GetInstance(System.Object primaryKey, Apartment apartment = null)
        {
            // The ID field is a GuidField, so a Guid key binds to this overload. A bool argument
            // binds to the isNew overload instead, because bool to bool is a better conversion
            // than bool to object.
            if (apartment == null)
                return (CDA_INDICATIONS_MKB)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_INDICATIONS_MKB)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Часто используемые сигнатуры


        /// <summary>
        /// Идентификатор показания к хирургической операции по МКБ
        /// </summary>
        public static readonly StepString siaCdaIndicationsMkbID = new StepString("CdaIndicationsMkbID");
        /// <summary>
        /// MKB-код
        /// </summary>
        public static readonly StepString siaMKBCode = new StepString("MKBCode");
        /// <summary>
        /// Наименование по МКБ
        /// </summary>
        public static readonly StepString siaMKBDesc = new StepString("MKBDesc");
        /// <summary>
        /// Операция
        /// </summary>
        public static readonly StepString sipCdaSurgicalInterventions = new StepString("CdaSurgicalInterventions");
        /// <summary>
        /// Послеоперационный период
        /// </summary>
        public static readonly StepString sipCdaSurgeryPregnancy = new StepString("CdaSurgeryPregnancy");

        #endregion

    }
}
