using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using System;
using System.Runtime.Serialization;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{
    /// <summary>
    /// Услуга в рамках связанного документа с данным инструментальным исследованием
    /// </summary>
    [Serializable]
    public class VIMIS_REFERENCE_DOC_SERVICE : AKUZDataObject
    {
        #region Константы
        /// <summary>
        /// Имя атрибута "Услуга в рамках связанного документа с данным инструментальным исследованием"
        /// </summary>
        public const string aVimisReferenceDocServiceID = "VimisReferenceDocServiceID";

        /// <summary>
        /// Имя указателя "ВИМИС Инструментальное исследование в рамках связанного с ним документа"
        /// </summary>
        public const string pVimisInstrResReferenceDoc = "VimisInstrResReferenceDoc";

        /// <summary>
        /// Имя указателя "Документ"
        /// </summary>
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";

        /// <summary>
        /// Имя класса объекта (экземпляра), описывающего Услуга в рамках связанного документа с данным инструментальным исследованием
        /// </summary>
        public new const string ObjectDescription = "Услуга в рамках связанного документа с данным инструментальным исследованием";

        /// <summary>
        /// Имя класса 
        /// </summary>
        public new const string _Entity = "AKUZ.VIMIS_REFERENCE_DOC_SERVICE";
        #endregion

        #region Конструкторы

        /// <summary>
        /// Базовый конструктор
        /// </summary>
        public VIMIS_REFERENCE_DOC_SERVICE() : base("AKUZ.VIMIS_REFERENCE_DOC_SERVICE") { }
        /// <summary>
        /// Конструктор инициализации данных
        /// </summary>
        /// <param name="DataName">
        /// Имя класса в формате "ХХХ.ХХХХХХХХХ", регистр не важен</param>
        protected VIMIS_REFERENCE_DOC_SERVICE(string DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор инициализации данных
        /// </summary>
        /// <param name="od">
        /// Описатель класса, на основе которого должен быть создан объект</param>
        /// <param name="apartment">Апартамент, которому будет оринадлежать создаваемый объект</param>
        /// <param name="pkValue">Значение первичного ключа, которым должен обладать создаваемый объект. 
        /// Если null, то попытка получить объект с указанным первичным ключом не производится</param>
        protected VIMIS_REFERENCE_DOC_SERVICE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Конструктор загрузки данных
        /// </summary>
        /// <param name="info">Binary data</param>
        /// <param name="context">Data context</param>
        protected VIMIS_REFERENCE_DOC_SERVICE(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Создание нового объекта
        /// </summary>
        /// <param name="od">Описатель класса, на основе которого должен быть создан объект</param>
        /// <param name="apartment">Апартамент, которому будет оринадлежать создаваемый объект</param>
        /// <param name="pkValue">Значение первичного ключа, которым должен обладать создаваемый объект. 
        /// Если null, то попытка получить объект с указанным первичным ключом не производится</param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od,
            PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Creates this exact class, so the factory yields a VIMIS_REFERENCE_DOC_SERVICE for
            // this description and not the AKUZDataObject base.
            return new VIMIS_REFERENCE_DOC_SERVICE(od, apartment, pkValue);
        }
        /// <summary>
        /// Создание нового объекта
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // Uses the current DataName, so an object made from a derived class keeps that class's
            // name.
            return new VIMIS_REFERENCE_DOC_SERVICE(base.DataName);
        }
        #endregion

        #region Поля

        /// <summary>
        /// Атрибут "Услуга в рамках связанного документа с данным инструментальным исследованием"
        /// </summary>
        public PriteTra.Common.Fields.GuidField VimisReferenceDocServiceID
        {
            get
            {
                // Returns the key field itself, not its value. The property has no setter.
                return (PriteTra.Common.Fields.GuidField)base.Fields[aVimisReferenceDocServiceID];
            }
        }

        /// <summary>
        /// Указатель "ВИМИС Инструментальное исследование в рамках связанного с ним документа"
        /// </summary>
        public VIMIS_INSTR_RES_REFERENCE_DOC VimisInstrResReferenceDoc
        {
            get
            {
                // Pointer to the instrumental research in the related document. The cast throws
                // InvalidCastException if the field holds an object of another type.
                return (VIMIS_INSTR_RES_REFERENCE_DOC)base.Fields[pVimisInstrResReferenceDoc].Value;
            }
            set
            {
                base.Fields[pVimisInstrResReferenceDoc].Value = value;
            }
        }

        /// <summary>
        /// Указатель "Документ"
        /// </summary>
        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
            get
            {
                // The setter only accepts EHR.Entities.EHR_RUS_5P7QT9V2NB at compile time, and the
                // getter casts the stored value back to that type.
                return (EHR.Entities.EHR_RUS_5P7QT9V2NB)base.Fields[pEhrRus5p7qt9v2nb].Value;
            }
            set
            {
                // Neither pointer is checked by this class. It overrides neither validation nor
                // the required attributes, so its commands and checks are those of AKUZDataObject.
                base.Fields[pEhrRus5p7qt9v2nb].Value = value;
            }
        }
        #endregion

        #region Работа со списками объектов

        /// <summary>
        /// Функция возвращает новый или существующий объект типа "Услуга в рамках связанного документа с данным инструментальным исследованием"
        /// </summary>
        /// <param name="isNew">Состояние объекта после создания</param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static VIMIS_REFERENCE_DOC_SERVICE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Without an apartment the object comes from the global factory; with one it belongs
            // to that apartment. A call with no arguments asks for a new object.
            if (apartment == null)
            {
                return (VIMIS_REFERENCE_DOC_SERVICE)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (VIMIS_REFERENCE_DOC_SERVICE)apartment.GetInstance(_Entity, isNew);
            }
        }
        /// <summary>
        /// Функция возвращает существующий объект типа "Услуга в рамках связанного документа с данным инструментальным исследованием"
        /// </summary>
        /// <param name="primaryKey">Значения составного или агрегированного (составного) первичного ключа</param>
        /// <returns></returns>
        public static VIMIS_REFERENCE_DOC_SERVICE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument binds to the other overload, so a key is never passed here as a bare
            // bool.
            if (apartment == null)
            {
                return (VIMIS_REFERENCE_DOC_SERVICE)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (VIMIS_REFERENCE_DOC_SERVICE)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion

        #region Межобъектное взаимодействие
        #endregion

        #region СТЕПЫ И ПУТИ

        /// <summary>
        /// Шаг для атрибута "Услуга в рамках связанного документа с данным инструментальным исследованием"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaVimisReferenceDocServiceID = new PriteTra.Expression.StepString(aVimisReferenceDocServiceID);
        /// <summary>
        /// Шаг для указателя "ВИМИС Инструментальное исследование в рамках связанного с ним документа"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipVimisInstrResReferenceDoc = new PriteTra.Expression.StepString(pVimisInstrResReferenceDoc);
        /// <summary>
        /// Шаг для указателя "Документ"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipEhrRus5p7qt9v2nb = new PriteTra.Expression.StepString(pEhrRus5p7qt9v2nb);
        #endregion
    }
}
