using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сведения об услуге при лечении онкологического заболевания
    /// </summary>
    [Serializable]
    public class HSCHET_ONK_USL: AKUZDataObject
    {
        /// <summary>
        /// Конструктор сущности "Сведения об услуге при лечении онкологического заболевания".
        /// </summary>
        public HSCHET_ONK_USL() : base(_Entity) {}
        
        /// <summary>
        /// Конструктор на основе имени сущности.
        /// </summary>
        /// <param name="DataName">Имя сущности.</param>
        protected HSCHET_ONK_USL(string DataName) : base(DataName) {}
        
        /// <summary>
        /// Конструктор на основе описания дополнительных полей,
        /// обстановки и значения первичного ключа. Используется при создании 
        /// экземпляра этого объекта в методе KernelGetObject.
        /// </summary>
        /// <param name="od">Описание дополнительных полей.</param>
        /// <param name="apartment">Обстановка объекта.</param>
        /// <param name="pkValue">Значение первичного ключа объекта.</param>
        protected HSCHET_ONK_USL(PriteTra.Description.IObjectDescription od, 
            Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {}
        
        /// <summary>
        /// Конструктор на основе SerializationInfo и StreamingContext.
        /// </summary>
        /// <param name="info">Объект информации для сериализации.</param>
        /// <param name="context">Контекст потока.</param>
        protected HSCHET_ONK_USL(SerializationInfo info, 
            StreamingContext context) 
            : base(info, context){}
        
        /// <summary>
        /// Factory override that returns an object of this exact class. A derived class that does
        /// not override it is created as HSCHET_ONK_USL.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HSCHET_ONK_USL(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Uses the current DataName instead of _Entity, so the new object keeps this instance's
        /// entity name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_ONK_USL(DataName);
        }


        
        #region Консты для полей сущности Сведения об услуге при лечении онкологического заболевания (HSCHET_ONK_USL)
        
        /// <summary>
        /// The values are the field names looked up in Fields and in the expression steps. They are
        /// public const and are copied into callers at compile time, so a change requires
        /// rebuilding those callers.
        /// </summary>
        public const string aHschetOnkUslID = "HschetOnkUslID";
        public const string aUSL_TIP = "USL_TIP";
        public const string aHIR_TIP = "HIR_TIP";
        public const string aLEK_TIP_L = "LEK_TIP_L";
        public const string aLEK_TIP_V = "LEK_TIP_V";
        public const string aLUCH_TIP = "LUCH_TIP";
        /// <summary>
        /// Same text as HSCHET_ONK_SL.aSOD but a separate constant of this entity. Changing one
        /// does not change the other.
        /// </summary>
        public const string aSOD = "SOD";
        public const string aLUCH_SNS = "LUCH_SNS";
        public const string aLEK_SHEM = "LEK_SHEM";
        public const string aPPTR = "PPTR";
        public const string aIDSERV = "IDSERV";
        /// <summary>
        /// Prefix ch marks a field read as ChoiceField. Its allowed codes are in _PR_CONS.
        /// </summary>
        public const string chPR_CONS = "PR_CONS";
        /// <summary>
        /// Raw integer codes of PR_CONS. Only 1, 2 and 3 are defined, and there is no constant for
        /// an unset value. Compare the stored choice with these constants rather than with
        /// literals.
        /// </summary>
        public static class _PR_CONS
        {
            ///  - назначена впервые
            public const int _1 = 1;
            ///  - уточнение ранее назначенного
            public const int _2 = 2;
            ///  - повтор предыдущего
            public const int _3 = 3;
        }
        #endregion

        
        #region Итераторы для полей сущности Сведения об услуге при лечении онкологического заболевания

        /// <summary>
        /// Псевдоним услуги
        /// </summary>
        public GuidField HschetOnkUslID
        {
            get { return (GuidField)Fields[aHschetOnkUslID]; }
        }
        
        /// <summary>
        /// Тип услуги:
        /// 1 - Хирургическое лечение;
        /// 2 - Лекарственная терапия;
        /// 3 - Лучевая терапия;
        /// 4 - Комбинированное лечение;
        /// 5 - Консультация.
        /// </summary>
        public IntField USL_TIP
        {
            // USL_TIP codes appear only in the summary. The field is a plain IntField with no
            // constants class, so nothing here limits it to 1 through 5.
            get { return (IntField)Fields[aUSL_TIP]; }
        }
        
        /// <summary>
        /// Тип хирургического лечения:
        /// 1 - Устранение осложнений хирургического лечения;
        /// 2 - Первичное (до начала лекарственной терапии, лучевой терапии) радикальное хирургическое лечение  по поводу злокачественого новообразования;
        /// 3 - Сопоставимое по условиям выполнения с лечением в стационаре первичное (до начала лекарственной терапии, лучевой терапии) радикальное хирургическое лечение по поводу злокачественого новообразования;
        /// 4 - Паллиативное хирургическое лечение по поводу злокачественого новообразования;
        /// 5 - Симптоматическое хирургическое лечение по поводу злокачественого новообразования.
        /// </summary>
        public IntField HIR_TIP
        {
            // HIR_TIP, LEK_TIP_L, LEK_TIP_V, LUCH_TIP and LUCH_SNS are plain integers. This class
            // does not tie any of them to USL_TIP, so a mismatched combination is not rejected
            // here.
            get { return (IntField)Fields[aHIR_TIP]; }
        }
        
        /// <summary>
        /// Тип лекарственной терапии при лечении в рамках законченного случая:
        /// 1 - Химиотерапия;
        /// 2 - Гормонотерапия;
        /// 3 - Таргетная терапия;
        /// 4 - Иммунотерапия.
        /// </summary>
        public IntField LEK_TIP_L
        {
            get { return (IntField)Fields[aLEK_TIP_L]; }
        }
        
        /// <summary>
        /// Тип лекарственной терапии при проведении диспансерного наблюдения:
        /// 1 - Противорецидивная терапия (первая линия);
        /// 2 - Противорецидивная терапия (вторая и последующие линии);
        /// 3 - Сопроводительная терапия.
        /// </summary>
        public IntField LEK_TIP_V
        {
            get { return (IntField)Fields[aLEK_TIP_V]; }
        }
        
        /// <summary>
        /// Тип лучевой терапии:
        /// 1 - Дистанционная лучевая терапия;
        /// 2 - Контактная лучевая терапия;
        /// 3 - Близкофокусная лучевая терапия;
        /// 4 - Гамма-ножевая лучевая терапия.
        /// </summary>
        public IntField LUCH_TIP
        {
            get { return (IntField)Fields[aLUCH_TIP]; }
        }
        
        /// <summary>
        /// Суммарная доза при лучевой терапии
        /// </summary>
        public DecimalField SOD
        {
            // Decimal, so fractional doses keep their exact value.
            get { return (DecimalField)Fields[aSOD]; }
        }
        
        /// <summary>
        /// Цель проведения лучевой терапии:
        /// 1 - В радикальных целях;
        /// 2 - В паллиативных целях.
        /// </summary>
        public IntField LUCH_SNS
        {
            get { return (IntField)Fields[aLUCH_SNS]; }
        }
        
        /// <summary>
        /// Схема проводимой лекарственной терапии
        /// </summary>
        public StringField LEK_SHEM
        {
            // LEK_SHEM and IDSERV are strings, unlike the integer type codes around them.
            get { return (StringField)Fields[aLEK_SHEM]; }
        }
        
        /// <summary>
        /// Признак проведения парных органов в симметричной проекции и (или) одиночных органов
        /// </summary>
        public IntField PPTR
        {
            get { return (IntField)Fields[aPPTR]; }
        }
        
        /// <summary>
        /// Идентификатор услуги в учреждении
        /// </summary>
        public StringField IDSERV
        {
            get { return (StringField)Fields[aIDSERV]; }
        }
        
        /// <summary>
        /// Признак онкоконсилиума:
        /// 1 - Назначена впервые;
        /// 2 - Уточнение ранее назначенного;
        /// 3 - Повтор предыдущего.
        /// </summary>
        public ChoiceField PR_CONS
        {
            // The cast requires the field under PR_CONS to be a ChoiceField, or the getter throws
            // InvalidCastException.
            get { return (ChoiceField)Fields[chPR_CONS]; }
        }
        #endregion
        
        #region Навигация по объекту
        /// <summary>
        /// Сведения об услугах
        /// </summary>
        public HSCHET_USL SchetUsl
        {
            // The service links to its service record, its case and its oncology case through
            // three independent setters. Assigning one does not update the other two, so keeping
            // them consistent is up to the caller.
            get { return (HSCHET_USL)Fields[pSchetUsl].Value; }
            set { Fields[pSchetUsl].Value = value; }
        }
        /// <summary>
        /// Сведения о случае оказания медицинской помощи
        /// </summary>
        public HSCHET_SLUCH SchetSluch
        {
            get { return (HSCHET_SLUCH)Fields[pSchetSluch].Value; }
            set { Fields[pSchetSluch].Value = value; }
        }
        /// <summary>
        /// Сведения о случае лечения онкологического заболевания
        /// </summary>
        public HSCHET_ONK_SL SchetOnkSl
        {
            get { return (HSCHET_ONK_SL)Fields[pSchetOnkSl].Value; }
            set { Fields[pSchetOnkSl].Value = value; }
        }
 
        /// <summary>
        /// Сведения о введенном противоопухолевом лекарственном препарате
        /// </summary>
        public ChildList SchetLekPrs
        {
            // Returned as the field object with no setter. Administered drugs are added and
            // removed through this list.
            get { return (ChildList)Fields[cSchetLekPrs]; }
        }
        #endregion

        
        #region Консты для объекта навигации Сведения об услуге при лечении онкологического заболевания
        
        /// <summary>
        /// Сведения об услугах
        /// </summary>
        public const string pSchetUsl = "SchetUsl";
 
        /// <summary>
        /// Сведения о случае оказания медицинской помощи
        /// </summary>
        public const string pSchetSluch = "SchetSluch";
 
        /// <summary>
        /// Сведения о случае лечения онкологического заболевания
        /// </summary>
        public const string pSchetOnkSl = "SchetOnkSl";
 
        /// <summary>
        /// Сведения о введенном противоопухолевом лекарственном препарате
        /// </summary>
        public const string cSchetLekPrs = "SchetLekPrs";
        #endregion
        #region Статические конструкторы для получения объекта
        /// <summary>
        /// Создает экземпляр сущности Сведения об услуге при лечении онкологического заболевания 
        /// или открывает ее из пула объектов обстановки.
        /// </summary>
        /// <param name="isNew">Флаг, определяющий следует ли создать новый объект, в противном случае 
        /// объект будет взят из пула объектов обстановки. Если обстановка не указана, то этот
        /// либо будет извлечен из локального пула объектов, либо будет создан и помещен в локальный пул.</param>
        /// <param name="apartment">Обстановка, в пуле объектов которой будет создан объект.</param>
        /// <returns>Созданный или извлеченный объект.</returns>
        public static HSCHET_ONK_USL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no arguments this overload is chosen and creates a new object. A bool argument
            // never reaches the key overload, so a bool key must be passed as object. A null
            // apartment means the shared BaseObject pool.
            if (apartment == null)
                return (HSCHET_ONK_USL)BaseObject.GetInstance(_Entity, isNew);
            else
                return (HSCHET_ONK_USL)apartment.GetInstance(_Entity, isNew);
        }
 
        /// <summary>
        /// Создает экземпляр сущности Сведения об услуге при лечении онкологического заболевания 
        /// или открывает ее из пула объектов обстановки по значению первичного ключа.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа.</param>
        /// <param name="apartment">Обстановка, в пуле объектов которой будет создан объект.</param>
        /// <returns>Созданный или извлеченный объект.</returns>
        public static HSCHET_ONK_USL GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks the object up by key in the apartment's pool, or in the shared pool when no
            // apartment is given.
            if (apartment == null)
                return (HSCHET_ONK_USL)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (HSCHET_ONK_USL)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        
        /// <summary>
        /// The command is the same for every context and request type. The bo and requestType
        /// parameters are not used.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            // Opens the form for this instance, with the icon selected by the two trailing
            // strings.
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
        }
         
        #region Шаги выражений полей сущности Сведения об услуге при лечении онкологического заболевания (HSCHET_ONK_USL)
        
        /// <summary>
        /// Built from the field constants, so expressions and accessors always name the same field.
        /// Const initializers do not depend on declaration order.
        /// </summary>
        public static readonly StepString siaHschetOnkUslID = new StepString(aHschetOnkUslID);
        public static readonly StepString siaUSL_TIP = new StepString(aUSL_TIP);
        public static readonly StepString siaHIR_TIP = new StepString(aHIR_TIP);
        public static readonly StepString siaLEK_TIP_L = new StepString(aLEK_TIP_L);
        public static readonly StepString siaLEK_TIP_V = new StepString(aLEK_TIP_V);
        public static readonly StepString siaLUCH_TIP = new StepString(aLUCH_TIP);
        public static readonly StepString siaSOD = new StepString(aSOD);
        public static readonly StepString siaLUCH_SNS = new StepString(aLUCH_SNS);
        public static readonly StepString siaLEK_SHEM = new StepString(aLEK_SHEM);
        public static readonly StepString siaPPTR = new StepString(aPPTR);
        public static readonly StepString siaIDSERV = new StepString(aIDSERV);
        /// <summary>
        /// Uses the choice constant, so the step prefix is sich.
        /// </summary>
        public static readonly StepString sichPR_CONS = new StepString(chPR_CONS);
        
        #endregion
        
        
        #region Шаги выражений объекта навигации Сведения об услуге при лечении онкологического заболевания
        
        /// <summary>
        /// Navigation steps use sip for parent references and sic for child lists.
        /// </summary>
        public static readonly StepString sipSchetUsl = new StepString(pSchetUsl);
        public static readonly StepString sipSchetSluch = new StepString(pSchetSluch);
        public static readonly StepString sipSchetOnkSl = new StepString(pSchetOnkSl);
        public static readonly StepString sicSchetLekPrs = new StepString(cSchetLekPrs);
        
        #endregion
        public const string ObjectDescription = "Сведения об услуге при лечении онкологического заболевания";
        /// <summary>
        /// Entity name used by the public constructor and by both GetInstance lookups in this
        /// class.
        /// </summary>
        public const string _Entity = "AKUZ.HSCHET_ONK_USL";
    }
}
