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
    /// ВИМИС Протокол программного расчета пренатальных рисков
    /// </summary>
    [Serializable]
    public class VIMIS_PRENATAL_RISKS_CALCULATION : CDA_DOCUMENT
    {
        #region Константы
        /// <summary>
        /// Имя атрибута "ВИМИС Протокол программного расчета пренатальных рисков"
        /// </summary>
        public const string aVimisPrenatalRisksCalculationID = "VimisPrenatalRisksCalculationID";

        /// <summary>
        /// Имя указателя "Амбулаторная карта"
        /// </summary>
        public const string pCardNote = "CardNote";

        /// <summary>
        /// Имя атрибута "Результаты программного расчета пренатальных рисков"
        /// </summary>
        public const string lCdaVimisResultsPrenatalRisks = "CdaVimisResultsPrenatalRisks";

        /// <summary>
        /// Имя класса объекта (экземпляра), описывающего ВИМИС Протокол программного расчета пренатальных рисков
        /// </summary>
        public new const string ObjectDescription = "Протокол программного расчета пренатальных рисков";

        /// <summary>
        /// Имя класса 
        /// </summary>
        public new const string _Entity = "AKUZ.VIMIS_PRENATAL_RISKS_CALCULATION";
        #endregion

        #region Конструкторы

        /// <summary>
        /// Базовый конструктор
        /// </summary>
        public VIMIS_PRENATAL_RISKS_CALCULATION() : base("AKUZ.VIMIS_PRENATAL_RISKS_CALCULATION") { }
        /// <summary>
        /// Конструктор инициализации данных
        /// </summary>
        /// <param name="DataName">
        /// Имя класса в формате "ХХХ.ХХХХХХХХХ", регистр не важен</param>
        protected VIMIS_PRENATAL_RISKS_CALCULATION(string DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор инициализации данных
        /// </summary>
        /// <param name="od">
        /// Описатель класса, на основе которого должен быть создан объект</param>
        /// <param name="apartment">Апартамент, которому будет оринадлежать создаваемый объект</param>
        /// <param name="pkValue">Значение первичного ключа, которым должен обладать создаваемый объект. 
        /// Если null, то попытка получить объект с указанным первичным ключом не производится</param>
        protected VIMIS_PRENATAL_RISKS_CALCULATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Конструктор загрузки данных
        /// </summary>
        /// <param name="info">Binary data</param>
        /// <param name="context">Data context</param>
        protected VIMIS_PRENATAL_RISKS_CALCULATION(SerializationInfo info, StreamingContext context) : base(info, context) { }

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
            // Creates this exact class, so the object factory yields a
            // VIMIS_PRENATAL_RISKS_CALCULATION for this description and not a CDA_DOCUMENT. A
            // derived class needs its own override, or it would get this type back.
            return new VIMIS_PRENATAL_RISKS_CALCULATION(od, apartment, pkValue);
        }
        /// <summary>
        /// Создание нового объекта
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // Passes on the current DataName rather than the constant class name, so an object
            // created from a derived class keeps that class's name.
            return new VIMIS_PRENATAL_RISKS_CALCULATION(base.DataName);
        }
        #endregion

        #region Поля

        /// <summary>
        /// Атрибут "ВИМИС Протокол программного расчета пренатальных рисков"
        /// </summary>
        public PriteTra.Common.Fields.GuidField VimisPrenatalRisksCalculationID
        {
            get
            {
                // Returns the key field object itself, not its value. There is no setter, so the
                // key is read and written through the field.
                return (PriteTra.Common.Fields.GuidField)base.Fields[aVimisPrenatalRisksCalculationID];
            }
        }

        /// <summary>
        /// Указатель "Амбулаторная карта"
        /// </summary>
        public CN_VIMIS_PRENATAL_RISKS_CALCULATION CardNote
        {
            get
            {
                // The cast throws InvalidCastException if the pointer field holds an object of
                // another type.
                return (CN_VIMIS_PRENATAL_RISKS_CALCULATION)base.Fields[pCardNote].Value;
            }
            set
            {
                base.Fields[pCardNote].Value = value;
            }
        }

        /// <summary>
        /// Атрибут "Результаты программного расчета пренатальных рисков"
        /// </summary>
        public CDA_VIMIS_RESULTS_PRENATAL_RISKS CdaVimisResultsPrenatalRisks
        {
            get
            {
                // The section is kept as an object field under the same path that validation
                // checks and that CdaSectionsPaths lists. Renaming the constant means the step and
                // the stored data must follow.
                return (CDA_VIMIS_RESULTS_PRENATAL_RISKS)base.Fields[lCdaVimisResultsPrenatalRisks].Value;
            }
            set
            {
                base.Fields[lCdaVimisResultsPrenatalRisks].Value = value;
            }
        }
        #endregion

        #region Работа со списками объектов

        /// <summary>
        /// Функция возвращает новый или существующий объект типа "ВИМИС Протокол программного расчета пренатальных рисков"
        /// </summary>
        /// <param name="isNew">Состояние объекта после создания</param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static VIMIS_PRENATAL_RISKS_CALCULATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Without an apartment the object comes from the global factory; with one it belongs
            // to that apartment. A call with no arguments binds to this overload and asks for a
            // new object.
            if (apartment == null)
            {
                return (VIMIS_PRENATAL_RISKS_CALCULATION)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (VIMIS_PRENATAL_RISKS_CALCULATION)apartment.GetInstance(_Entity, isNew);
            }
        }
        /// <summary>
        /// Функция возвращает существующий объект типа "ВИМИС Протокол программного расчета пренатальных рисков"
        /// </summary>
        /// <param name="primaryKey">Значения составного или агрегированного (составного) первичного ключа</param>
        /// <returns></returns>
        public static VIMIS_PRENATAL_RISKS_CALCULATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument always binds to the other overload, so a key can never be passed
            // here as a bare bool.
            if (apartment == null)
            {
                return (VIMIS_PRENATAL_RISKS_CALCULATION)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (VIMIS_PRENATAL_RISKS_CALCULATION)apartment.GetInstance(_Entity, primaryKey);
            }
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
        public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            // base.DefineCommands is not called, so the object offers exactly these three
            // commands: create through the list process, delete, and open form as the default
            // action. The icons are resource names in the VCLib.Client assembly.
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForEntity(PriteTra.Common.BaseObject.NewObjectCommandName, PriteTra.Processes.UI.ListCreateProcess.Create
                (this.DataName, true, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObject(PriteTra.Common.BaseObject.DeleteObjectCommandName, "COMMAND_DELETE",
                PriteTra.Common.ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObjectDefault(PriteTra.Common.BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, true, context),
                PriteTra.Common.ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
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

        /// <summary>
        /// Переопределяет вычисление необходимых атрибутов
        /// </summary>
        /// <param name="context">Контекст необходимых атрибутов</param>
        /// <returns></returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // The base paths come first. The results section is added on top of them only for
            // validation, so other contexts do not require it to be loaded.
            PriteTra.Expression.PathsCollection collection = base.GetRequiredAttributes(context);

            if (context is PriteTra.ValidationContext)
            {
                collection.Add(silCdaVimisResultsPrenatalRisks);
            }


            return collection;
        }
        /// <summary>
        /// Переопределяет внутреннюю валидацию
        /// </summary>
        /// <param name="context">Контекст валидации</param>
        /// <returns></returns>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection collection = base.InternalValidate(context);

            // A missing results section is an error keyed to the section's path. A present one is
            // validated in turn with the same context.
            if (base.GetAttribute(silCdaVimisResultsPrenatalRisks) == null)
            {
                collection[this, silCdaVimisResultsPrenatalRisks] = "Секция \"Результаты программного расчета пренатальных рисков\" обязательна к заполнению";
            }
            else
            {
                ((PriteTra.Common.BaseObject)base.GetAttribute(silCdaVimisResultsPrenatalRisks)).Validate(context);
            }


            return collection;
        }

        /// <summary>
        /// Пути для всех секций
        /// </summary>
        public override PriteTra.Expression.PathsList CdaSectionsPaths
        {
            get
            {
                // Built on first access and cached for later calls. The list holds only the
                // results section, which is the one section this protocol declares.
                if (cdaSectionsPaths == null)
                {
                    cdaSectionsPaths = new PriteTra.Expression.PathsList
                    {
                        silCdaVimisResultsPrenatalRisks
                    };
                }
                return cdaSectionsPaths;
            }
        }

        #endregion
        #endregion ОООРР
        #region СТЕПЫ И ПУТИ


        /// <summary>
        /// Шаг для атрибута "ВИМИС Протокол программного расчета пренатальных рисков"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaVimisPrenatalRisksCalculationID = new PriteTra.Expression.StepString(aVimisPrenatalRisksCalculationID);
        /// <summary>
        /// Шаг для указателя "Амбулаторная карта"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCardNote = new PriteTra.Expression.StepString(pCardNote);
        /// <summary>
        /// Шаг для атрибута "Результаты программного расчета пренатальных рисков"
        /// </summary>
        public static readonly PriteTra.Expression.StepString silCdaVimisResultsPrenatalRisks = new PriteTra.Expression.StepString(lCdaVimisResultsPrenatalRisks);
        #endregion
    }
}
