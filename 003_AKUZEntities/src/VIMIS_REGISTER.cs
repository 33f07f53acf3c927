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
    /// Регистр ВИМИС
    /// </summary>
    [Serializable]
    public class VIMIS_REGISTER : AKUZDataObject
    {
        #region Константы
        /// <summary>
        /// Имя атрибута "Регистр ВИМИС"
        /// </summary>
        public const string aVimisRegisterID = "VimisRegisterID";
        /// <summary>
        /// Имя атрибута "Автоматическая отправка завершилась не успешно"
        /// </summary>
        public const string aAutoRefreshFailed = "AutoRefreshFailed";
        /// <summary>
        /// Имя атрибута "Регистр куда отправить"
        /// </summary>
        public const string chWhereToSend = "WhereToSend";
        /// <summary>
        /// The send targets are distinct powers of two (1, 2, 4, 8, 16), declared out of numeric
        /// order. DescriptionIndexFromSendType accepts only one of them at a time, so a combination
        /// such as 1 | 2 = 3 is rejected.
        /// </summary>
        public static class _WhereToSend
        {
            public const int _1 = 1;
            public const int _4 = 4;
            public const int _2 = 2;
            public const int _8 = 8;
            public const int _16 = 16;
        }

        /// <summary>
        /// Имя указателя "Пациент "
        /// </summary>
        public const string pPatient = "Patient";

        /// <summary>
        /// Имя класса объекта (экземпляра), описывающего Регистр ВИМИС
        /// </summary>
        public new const string ObjectDescription = "Регистр ВИМИС";

        /// <summary>
        /// Имя класса 
        /// </summary>
        public new const string _Entity = "AKUZ.VIMIS_REGISTER";
        #endregion

        #region Конструкторы

        /// <summary>
        /// Базовый конструктор
        /// </summary>
        public VIMIS_REGISTER() : base("AKUZ.VIMIS_REGISTER") { }
        /// <summary>
        /// Конструктор инициализации данных
        /// </summary>
        /// <param name="DataName">
        /// Имя класса в формате "ХХХ.ХХХХХХХХХ", регистр не важен</param>
        protected VIMIS_REGISTER(string DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор инициализации данных
        /// </summary>
        /// <param name="od">
        /// Описатель класса, на основе которого должен быть создан объект</param>
        /// <param name="apartment">Апартамент, которому будет оринадлежать создаваемый объект</param>
        /// <param name="pkValue">Значение первичного ключа, которым должен обладать создаваемый объект. 
        /// Если null, то попытка получить объект с указанным первичным ключом не производится</param>
        protected VIMIS_REGISTER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Конструктор загрузки данных
        /// </summary>
        /// <param name="info">Binary data</param>
        /// <param name="context">Data context</param>
        protected VIMIS_REGISTER(SerializationInfo info, StreamingContext context) : base(info, context) { }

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
            return new VIMIS_REGISTER(od, apartment, pkValue);
        }
        /// <summary>
        /// Создание нового объекта
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            return new VIMIS_REGISTER(base.DataName);
        }
        #endregion

        #region Поля

        /// <summary>
        /// Атрибут "Регистр ВИМИС"
        /// </summary>
        public PriteTra.Common.Fields.GuidField VimisRegisterID
        {
            get
            {
                // Returns the key field itself, not its value. The property has no setter.
                return (PriteTra.Common.Fields.GuidField)base.Fields[aVimisRegisterID];
            }
        }
        /// <summary>
        /// Атрибут "Автоматическая отправка завершилась не успешно"
        /// </summary>
        public PriteTra.Common.Fields.BoolField AutoRefreshFailed
        {
            get
            {
                // Returns the flag field itself, so callers change AutoRefreshFailed.Value.
                // Initialize sets it to false on every new register.
                return (PriteTra.Common.Fields.BoolField)base.Fields[aAutoRefreshFailed];
            }
        }

        /// <summary>
        /// Указатель "Пациент "
        /// </summary>
        public PATIENT Patient
        {
            get
            {
                // The cast throws InvalidCastException if the field holds an object that is not a
                // PATIENT.
                return (PATIENT)base.Fields[pPatient].Value;
            }
            set
            {
                base.Fields[pPatient].Value = value;
            }
        }
        #endregion

        #region Работа со списками объектов

        /// <summary>
        /// Функция возвращает новый или существующий объект типа "Регистр ВИМИС"
        /// </summary>
        /// <param name="isNew">Состояние объекта после создания</param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static VIMIS_REGISTER GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Called on VIMIS_REGISTER, this asks for the base register class. Each subclass hides
            // this method with one that uses its own _Entity.
            if (apartment == null)
            {
                return (VIMIS_REGISTER)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (VIMIS_REGISTER)apartment.GetInstance(_Entity, isNew);
            }
        }
        /// <summary>
        /// Функция возвращает существующий объект типа "Регистр ВИМИС"
        /// </summary>
        /// <param name="primaryKey">Значения составного или агрегированного (составного) первичного ключа</param>
        /// <returns></returns>
        public static VIMIS_REGISTER GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument binds to the other overload, so a key is never passed here as a bare
            // bool.
            if (apartment == null)
            {
                return (VIMIS_REGISTER)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (VIMIS_REGISTER)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion

        #region Инициализация состояния объекта

        /// <summary>
        /// Инициализация состояния объекта после вызова его конструктора.
        /// </summary>
        /// <remarks>
        /// При переопределении этого метода обязательно вызывается базовый!
        /// </remarks>
        protected override void Initialize()
        {
            // base.Initialize runs first, as the remarks require. After that, the failure flag
            // starts at false instead of being left unset, for this class and for every subclass.
            base.Initialize();
            this.AutoRefreshFailed.Value = false;
        }
        #endregion

        #region Межобъектное взаимодействие

        /// <summary>
        /// Обеспечивает определение и перечень команд для объекта
        /// </summary>
        /// <param name="collection">Коллекция для формирования</param>
        /// <param name="bo">Основной объект для формирования команд, то есть тот, по которому эти команды формируются, в дальнейнем он может передаваться в качестве 
        /// параметра для процессных команд (открытие формы объекта, создание нового объекта и т.п.)</param>
        /// <param name="context">Контекст использования команд (например, для выпадающего меню у объекта)</param>
        /// <param name="requestType">Контекст использования, определенный перечислением CommandsRequestType. При неопределенном контексте создаются процессу для работы с объектом</param>
        /// <remarks>
        /// При переопределении этого метода обязательно вызывается базовый! В противном случае могут не создаваться базовые комманды.
        /// </remarks>
        public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            // The base commands are built first, and only then are create and delete removed by
            // name. Neither of them remains for a register or for any subclass that does not
            // override this method.
            base.DefineCommands(collection, bo, context, requestType);
            collection.RemoveByName(PriteTra.Common.BaseObject.NewObjectCommandName);
            collection.RemoveByName(PriteTra.Common.BaseObject.DeleteObjectCommandName);
        }
        #endregion
        #region ОООРР

        #region Требуемые пути

        #endregion

        #region Переопределяемые свойства

        #endregion

        #region Служебные методы

        #endregion

        #region переопределяемые методы

        #endregion
        #endregion ОООРР
        #region СТЕПЫ И ПУТИ


        /// <summary>
        /// Шаг для атрибута "Регистр ВИМИС"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaVimisRegisterID = new PriteTra.Expression.StepString(aVimisRegisterID);
        /// <summary>
        /// Шаг для указателя "Пациент "
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipPatient = new PriteTra.Expression.StepString(pPatient);
        /// <summary>
        /// Шаг для атрибута "Автоматическая отправка завершилась не успешно"
        /// </summary>
        public new static readonly PriteTra.Expression.StepString siaAutoRefreshFailed = new PriteTra.Expression.StepString(aAutoRefreshFailed);
        /// <summary>
        /// Шаг для атрибута "Регистр куда отправить"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sichWhereToSend = new PriteTra.Expression.StepString(chWhereToSend);
        #endregion

        /// <summary>
        /// Возвращает индекс описания класса регистра по признаку, куда отправить
        /// </summary>
        /// <returns></returns>
        public static int DescriptionIndexFromSendType(int whereToSend)
        {
            // Maps a single send target to the description index of its register class: 1 gives
            // SSZ, 2 ONKO, 4 AKINEO, 8 PROF and 16 INFECT. The description is looked up by class
            // name on every call.
            switch (whereToSend)
            {
                case (int)VIMIS_REGISTER._WhereToSend._1: return PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.VIMIS_REGISTER_SSZ").Index;
                case (int)VIMIS_REGISTER._WhereToSend._4: return PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.VIMIS_REGISTER_AKINEO").Index;
                case (int)VIMIS_REGISTER._WhereToSend._2: return PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.VIMIS_REGISTER_ONKO").Index;
                case (int)VIMIS_REGISTER._WhereToSend._8: return PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.VIMIS_REGISTER_PROF").Index;
                case (int)VIMIS_REGISTER._WhereToSend._16: return PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.VIMIS_REGISTER_INFECT").Index;
                // Zero, unknown values and combined values such as 3 or 6 all end here with
                // ArgumentOutOfRangeException.
                default: throw new ArgumentOutOfRangeException("whereToSend");
            }
        }
    }
}
