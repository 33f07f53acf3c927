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
    /// Информация об использованном оборудовании
    /// </summary>
    [Serializable]
    public class VIMIS_SECTION_ANALYSERS : AKUZDataObject
    {
        #region Константы
        /// <summary>
        /// Имя атрибута "Информация об использованном оборудовании"
        /// </summary>
        public const string aVimisSectionAnalysersID = "VimisSectionAnalysersID";

        /// <summary>
        /// Имя указателя "ВИМИС Инструментальное исследование со структурированной формой"
        /// </summary>
        public const string pVimisInstrumentalResearchDocument = "VimisInstrumentalResearchDocument";

        /// <summary>
        /// Имя указателя "ВИМИС Протокол инструментального исследования акушерки на приеме"
        /// </summary>
        public const string pCdaInstrumentalResearchProtocolRenmezo = "CdaInstrumentalResearchProtocolRenmezo";

        /// <summary>
        /// Имя атрибута "Список медицинских изделий, используемых при проведении исследований"
        /// </summary>
        public const string cVimisAnalysers = "VimisAnalysers";

        /// <summary>
        /// Имя класса объекта (экземпляра), описывающего Информация об использованном оборудовании
        /// </summary>
        public new const string ObjectDescription = "Информация об использованном оборудовании";

        /// <summary>
        /// Имя класса 
        /// </summary>
        public new const string _Entity = "AKUZ.VIMIS_SECTION_ANALYSERS";
        #endregion

        #region Конструкторы

        /// <summary>
        /// Базовый конструктор
        /// </summary>
        public VIMIS_SECTION_ANALYSERS() : base("AKUZ.VIMIS_SECTION_ANALYSERS") { }
        /// <summary>
        /// Конструктор инициализации данных
        /// </summary>
        /// <param name="DataName">
        /// Имя класса в формате "ХХХ.ХХХХХХХХХ", регистр не важен</param>
        protected VIMIS_SECTION_ANALYSERS(string DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор инициализации данных
        /// </summary>
        /// <param name="od">
        /// Описатель класса, на основе которого должен быть создан объект</param>
        /// <param name="apartment">Апартамент, которому будет оринадлежать создаваемый объект</param>
        /// <param name="pkValue">Значение первичного ключа, которым должен обладать создаваемый объект. 
        /// Если null, то попытка получить объект с указанным первичным ключом не производится</param>
        protected VIMIS_SECTION_ANALYSERS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Конструктор загрузки данных
        /// </summary>
        /// <param name="info">Binary data</param>
        /// <param name="context">Data context</param>
        protected VIMIS_SECTION_ANALYSERS(SerializationInfo info, StreamingContext context) : base(info, context) { }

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
            // Creates this exact class, so the factory yields a VIMIS_SECTION_ANALYSERS for this
            // description and not the AKUZDataObject base.
            return new VIMIS_SECTION_ANALYSERS(od, apartment, pkValue);
        }
        /// <summary>
        /// Создание нового объекта
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // Uses the current DataName, so an object made from a derived class keeps that class's
            // name.
            return new VIMIS_SECTION_ANALYSERS(base.DataName);
        }
        #endregion

        #region Поля

        /// <summary>
        /// Атрибут "Информация об использованном оборудовании"
        /// </summary>
        public PriteTra.Common.Fields.GuidField VimisSectionAnalysersID
        {
            get
            {
                // Returns the key field itself, not its value. The property has no setter.
                return (PriteTra.Common.Fields.GuidField)base.Fields[aVimisSectionAnalysersID];
            }
        }

        /// <summary>
        /// Указатель "ВИМИС Инструментальное исследование со структурированной формой"
        /// </summary>
        public VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT VimisInstrumentalResearchDocument
        {
            get
            {
                // This is one of two alternative document links. InternalValidate accepts the
                // section when this link or CdaInstrumentalResearchProtocolRenmezo is set.
                return (VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)base.Fields[pVimisInstrumentalResearchDocument].Value;
            }
            set
            {
                base.Fields[pVimisInstrumentalResearchDocument].Value = value;
            }
        }

        /// <summary>
        /// Указатель "ВИМИС Протокол инструментального исследования акушерки на приеме"
        /// </summary>
        public CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO CdaInstrumentalResearchProtocolRenmezo
        {
            get
            {
                // This is the other alternative link. The cast throws InvalidCastException if the
                // field holds an object of another type.
                return (CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO)base.Fields[pCdaInstrumentalResearchProtocolRenmezo].Value;
            }
            set
            {
                base.Fields[pCdaInstrumentalResearchProtocolRenmezo].Value = value;
            }
        }

        /// <summary>
        /// Атрибут "Список медицинских изделий, используемых при проведении исследований"
        /// </summary>
        public PriteTra.Common.Collections.ChildList VimisAnalysers
        {
            get
            {
                // Returns the child list field itself. InternalValidate reads its Count, and an
                // empty list is a validation error.
                return (PriteTra.Common.Collections.ChildList)base.Fields[cVimisAnalysers];
            }
        }
        #endregion

        #region Работа со списками объектов

        /// <summary>
        /// Функция возвращает новый или существующий объект типа "Информация об использованном оборудовании"
        /// </summary>
        /// <param name="isNew">Состояние объекта после создания</param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static VIMIS_SECTION_ANALYSERS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Without an apartment the object comes from the global factory; with one it belongs
            // to that apartment. A call with no arguments asks for a new object.
            if (apartment == null)
            {
                return (VIMIS_SECTION_ANALYSERS)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (VIMIS_SECTION_ANALYSERS)apartment.GetInstance(_Entity, isNew);
            }
        }
        /// <summary>
        /// Функция возвращает существующий объект типа "Информация об использованном оборудовании"
        /// </summary>
        /// <param name="primaryKey">Значения составного или агрегированного (составного) первичного ключа</param>
        /// <returns></returns>
        public static VIMIS_SECTION_ANALYSERS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument binds to the other overload, so a key is never passed here as a bare
            // bool.
            if (apartment == null)
            {
                return (VIMIS_SECTION_ANALYSERS)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (VIMIS_SECTION_ANALYSERS)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion

        #region Межобъектное взаимодействие
        #endregion
        #region ОООРР

        #region Требуемые пути

        /// <summary>
        /// Переопределяет вычисление необходимых атрибутов
        /// </summary>
        /// <param name="context">Контекст необходимых атрибутов</param>
        /// <returns></returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // The base paths come first. For validation only, the required attributes of
            // AKUZ.VIMIS_ANALYSER are nested under the VimisAnalysers path so every child carries
            // its required data. Both document pointers are added because InternalValidate reads
            // both of them.
            PriteTra.Expression.PathsCollection collection = base.GetRequiredAttributes(context);

            if (context is PriteTra.ValidationContext)
            {
                collection.GetCollection(sicVimisAnalysers).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.VIMIS_ANALYSER", context));
                collection.Add(sipCdaInstrumentalResearchProtocolRenmezo);
                collection.Add(sipVimisInstrumentalResearchDocument);
            }


            return collection;
        }
        #endregion

        #region Переопределяемые свойства

        #endregion

        #region Служебные методы
        #endregion

        #region переопределяемые методы

        /// <summary>
        /// Переопределяет внутреннюю валидацию
        /// </summary>
        /// <param name="context">Контекст валидации</param>
        /// <returns></returns>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection collection = base.InternalValidate(context);

            // Either document link is enough. The error is raised only when both are null, and it
            // is keyed to the Renmezo protocol pointer path.
            if (CdaInstrumentalResearchProtocolRenmezo == null && VimisInstrumentalResearchDocument == null)
            {
                collection[this, sipCdaInstrumentalResearchProtocolRenmezo] = "Отсутствует привязка к документу";
            }
            // An empty equipment list is an error. The children are validated through the list
            // path, into this same error collection, only when the list has at least one item.
            if (VimisAnalysers.Count == 0)
            {
                collection[this, sicVimisAnalysers] = "Введите оборудование";
            }
            else
            {
                base.Validate(context, sicVimisAnalysers, collection);
            }



            return collection;
        }
        #endregion
        #endregion ОООРР
        #region СТЕПЫ И ПУТИ

        /// <summary>
        /// Шаг для атрибута "Информация об использованном оборудовании"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaVimisSectionAnalysersID = new PriteTra.Expression.StepString(aVimisSectionAnalysersID);
        /// <summary>
        /// Шаг для указателя "ВИМИС Инструментальное исследование со структурированной формой"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipVimisInstrumentalResearchDocument = new PriteTra.Expression.StepString(pVimisInstrumentalResearchDocument);
        /// <summary>
        /// Шаг для указателя "ВИМИС Протокол инструментального исследования акушерки на приеме"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaInstrumentalResearchProtocolRenmezo = new PriteTra.Expression.StepString(pCdaInstrumentalResearchProtocolRenmezo);
        /// <summary>
        /// Шаг для атрибута "Список медицинских изделий, используемых при проведении исследований"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicVimisAnalysers = new PriteTra.Expression.StepString(cVimisAnalysers);
        #endregion
    }
}
