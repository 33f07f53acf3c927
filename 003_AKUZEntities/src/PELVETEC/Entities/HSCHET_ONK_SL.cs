using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сведения о случае лечения онкологического заболевания
    /// </summary>
    [Serializable]
    public class HSCHET_ONK_SL: AKUZDataObject
    {
        /// <summary>
        /// Конструктор сущности "Сведения о случае лечения онкологического заболевания".
        /// </summary>
        public HSCHET_ONK_SL() : base(_Entity) {}
        
        /// <summary>
        /// Конструктор на основе имени сущности.
        /// </summary>
        /// <param name="DataName">Имя сущности.</param>
        protected HSCHET_ONK_SL(string DataName) : base(DataName) {}
        
        /// <summary>
        /// Конструктор на основе описания дополнительных полей,
        /// обстановки и значения первичного ключа. Используется при создании 
        /// экземпляра этого объекта в методе KernelGetObject.
        /// </summary>
        /// <param name="od">Описание дополнительных полей.</param>
        /// <param name="apartment">Обстановка объекта.</param>
        /// <param name="pkValue">Значение первичного ключа объекта.</param>
        protected HSCHET_ONK_SL(PriteTra.Description.IObjectDescription od, 
            Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {}
        
        /// <summary>
        /// Конструктор на основе SerializationInfo и StreamingContext.
        /// </summary>
        /// <param name="info">Объект информации для сериализации.</param>
        /// <param name="context">Контекст потока.</param>
        protected HSCHET_ONK_SL(SerializationInfo info, 
            StreamingContext context) 
            : base(info, context){}
        
        /// <summary>
        /// Factory override that builds an object of this exact class from a description, apartment
        /// and key. A class derived from HSCHET_ONK_SL that does not override it gets an
        /// HSCHET_ONK_SL back, not an object of its own type.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HSCHET_ONK_SL(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Passes the current DataName rather than _Entity, so the new object carries the same
        /// entity name as this one, including a name given through the protected name constructor.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_ONK_SL(DataName);
        }


        
        #region Консты для полей сущности Сведения о случае лечения онкологического заболевания (HSCHET_ONK_SL)
        
        /// <summary>
        /// Each constant is the key under which the field is found in Fields and in the expression
        /// steps below. The value must match the field name of the entity. As a public const it is
        /// compiled into every calling assembly, so a changed value needs those assemblies rebuilt.
        /// </summary>
        public const string aHschetOnkSlID = "HschetOnkSlID";
        public const string aDS1_T = "DS1_T";
        public const string aSTAD = "STAD";
        public const string aONK_T = "ONK_T";
        public const string aONK_N = "ONK_N";
        public const string aONK_M = "ONK_M";
        public const string aMTSTZ = "MTSTZ";
        public const string aSOD = "SOD";
        public const string aK_FR = "K_FR";
        public const string aWEI = "WEI";
        public const string aHEI = "HEI";
        public const string aBSA = "BSA";
        
        #endregion

        
        #region Итераторы для полей сущности Сведения о случае лечения онкологического заболевания

        /// <summary>
        /// Псевдоним.
        /// </summary>
        public GuidField HschetOnkSlID
        {
            // The cast is checked at run time. If the field stored under this name is not a
            // GuidField, the getter throws InvalidCastException.
            get { return (GuidField)Fields[aHschetOnkSlID]; }
        }
        
        /// <summary>
        /// Диагноз II Повода обращения
        /// </summary>
        public IntField DS1_T
        {
            // Stored as an integer code, not as diagnosis text.
            get { return (IntField)Fields[aDS1_T]; }
        }
        
        /// <summary>
        /// Стадия выявленного злокачественного новообразования
        /// </summary>
        public IntField STAD
        {
            get { return (IntField)Fields[aSTAD]; }
        }
        
        /// <summary>
        /// Категория first Tumor
        /// </summary>
        public IntField ONK_T
        {
            get { return (IntField)Fields[aONK_T]; }
        }
        
        /// <summary>
        /// Категория Regional Nodes
        /// </summary>
        public IntField ONK_N
        {
            get { return (IntField)Fields[aONK_N]; }
        }
        
        /// <summary>
        /// Категория Distant Metastasis
        /// </summary>
        public IntField ONK_M
        {
            get { return (IntField)Fields[aONK_M]; }
        }
        
        /// <summary>
        /// Отдаленные метастазы
        /// </summary>
        public IntField MTSTZ
        {
            get { return (IntField)Fields[aMTSTZ]; }
        }
        
        /// <summary>
        /// Сумма очаговых доз
        /// </summary>
        public DecimalField SOD
        {
            // SOD keeps fractional dose values. K_FR below counts fractions as a whole number.
            get { return (DecimalField)Fields[aSOD]; }
        }
        
        /// <summary>
        /// Количество фракций проведения лучевой терапии
        /// </summary>
        public IntField K_FR
        {
            get { return (IntField)Fields[aK_FR]; }
        }
        
        /// <summary>
        /// Вес телаkg
        /// </summary>
        public DecimalField WEI
        {
            // Weight and body surface area are decimal, while height below is an integer, so a
            // fractional height cannot be stored.
            get { return (DecimalField)Fields[aWEI]; }
        }
        
        /// <summary>
        /// Рост телаcm
        /// </summary>
        public IntField HEI
        {
            get { return (IntField)Fields[aHEI]; }
        }
        
        /// <summary>
        /// Площадь поверхности телаm2
        /// </summary>
        public DecimalField BSA
        {
            get { return (DecimalField)Fields[aBSA]; }
        }
        #endregion
        
        #region Навигация по объекту
        /// <summary>
        /// Сведения о случае оказания медицинской помощи
        /// </summary>
        public HSCHET_SLUCH SchetSluch
        {
            // Prefix p marks a single parent reference with a setter. Prefix c marks a child list.
            // The value is read with a direct cast, so an object of another entity in this slot
            // throws InvalidCastException.
            get { return (HSCHET_SLUCH)Fields[pSchetSluch].Value; }
            set { Fields[pSchetSluch].Value = value; }
        }
        /// <summary>
        /// Сведения об услугах
        /// </summary>
        public HSCHET_USL SchetUsl
        {
            get { return (HSCHET_USL)Fields[pSchetUsl].Value; }
            set { Fields[pSchetUsl].Value = value; }
        }
 
        /// <summary>
        /// Диагностические услуги
        /// </summary>
        public ChildList SchetBDiags
        {
            // The field object itself is returned, and there is no setter. Members are added and
            // removed through the returned list.
            get { return (ChildList)Fields[cSchetBDiags]; }
        }
 
        /// <summary>
        /// Сведения о проведении консилиума
        /// </summary>
        public ChildList SchetBProts
        {
            get { return (ChildList)Fields[cSchetBProts]; }
        }
 
        /// <summary>
        /// Сведения об услуге при лечении онкологического заболевания
        /// </summary>
        public ChildList SchetOnkUsls
        {
            get { return (ChildList)Fields[cSchetOnkUsls]; }
        }
        #endregion

        
        #region Консты для объекта навигации Сведения о случае лечения онкологического заболевания
        
        /// <summary>
        /// Сведения о случае оказания медицинской помощи
        /// </summary>
        public const string pSchetSluch = "SchetSluch";
 
        /// <summary>
        /// Сведения об услугах
        /// </summary>
        public const string pSchetUsl = "SchetUsl";
 
        /// <summary>
        /// Диагностические услуги
        /// </summary>
        public const string cSchetBDiags = "SchetBDiags";
 
        /// <summary>
        /// Сведения о проведении консилиума
        /// </summary>
        public const string cSchetBProts = "SchetBProts";
 
        /// <summary>
        /// Сведения об услуге при лечении онкологического заболевания
        /// </summary>
        public const string cSchetOnkUsls = "SchetOnkUsls";
        #endregion
        #region Статические конструкторы для получения объекта
        /// <summary>
        /// Создает экземпляр сущности Сведения о случае лечения онкологического заболевания 
        /// или открывает ее из пула объектов обстановки.
        /// </summary>
        /// <param name="isNew">Флаг, определяющий следует ли создать новый объект, в противном случае 
        /// объект будет взят из пула объектов обстановки. Если обстановка не указана, то этот
        /// либо будет извлечен из локального пула объектов, либо будет создан и помещен в локальный пул.</param>
        /// <param name="apartment">Обстановка, в пуле объектов которой будет создан объект.</param>
        /// <returns>Созданный или извлеченный объект.</returns>
        public static HSCHET_ONK_SL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A call with no arguments binds here and creates a new object, because the key
            // overload has a required parameter. A bool argument always binds here too, so a key
            // of type bool must be passed as object. With no apartment the shared BaseObject pool
            // is used; otherwise the apartment's pool is used.
            if (apartment == null)
                return (HSCHET_ONK_SL)BaseObject.GetInstance(_Entity, isNew);
            else
                return (HSCHET_ONK_SL)apartment.GetInstance(_Entity, isNew);
        }
 
        /// <summary>
        /// Создает экземпляр сущности Сведения о случае лечения онкологического заболевания 
        /// или открывает ее из пула объектов обстановки по значению первичного ключа.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа.</param>
        /// <param name="apartment">Обстановка, в пуле объектов которой будет создан объект.</param>
        /// <returns>Созданный или извлеченный объект.</returns>
        public static HSCHET_ONK_SL GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Chooses the pool by the same rule as the overload above, but looks the object up by
            // key.
            if (apartment == null)
                return (HSCHET_ONK_SL)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (HSCHET_ONK_SL)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        
        /// <summary>
        /// Adds the same default open-form command for every context and request type. Neither
        /// requestType nor bo is read.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            // The form is opened for this instance. The two trailing strings select the icon shown
            // with the command.
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
        }
         
        #region Шаги выражений полей сущности Сведения о случае лечения онкологического заболевания (HSCHET_ONK_SL)
        
        /// <summary>
        /// Steps are built from the same constants as the field accessors, so changing a constant
        /// changes both. The constants are compile-time values, so these static initializers do not
        /// depend on declaration order.
        /// </summary>
        public static readonly StepString siaHschetOnkSlID = new StepString(aHschetOnkSlID);
        public static readonly StepString siaDS1_T = new StepString(aDS1_T);
        public static readonly StepString siaSTAD = new StepString(aSTAD);
        public static readonly StepString siaONK_T = new StepString(aONK_T);
        public static readonly StepString siaONK_N = new StepString(aONK_N);
        public static readonly StepString siaONK_M = new StepString(aONK_M);
        public static readonly StepString siaMTSTZ = new StepString(aMTSTZ);
        public static readonly StepString siaSOD = new StepString(aSOD);
        public static readonly StepString siaK_FR = new StepString(aK_FR);
        public static readonly StepString siaWEI = new StepString(aWEI);
        public static readonly StepString siaHEI = new StepString(aHEI);
        public static readonly StepString siaBSA = new StepString(aBSA);
        
        #endregion
        
        
        #region Шаги выражений объекта навигации Сведения о случае лечения онкологического заболевания
        
        /// <summary>
        /// Navigation steps keep the constant prefix: sip for parent references, sic for child
        /// lists.
        /// </summary>
        public static readonly StepString sipSchetSluch = new StepString(pSchetSluch);
        public static readonly StepString sipSchetUsl = new StepString(pSchetUsl);
        public static readonly StepString sicSchetBDiags = new StepString(cSchetBDiags);
        public static readonly StepString sicSchetBProts = new StepString(cSchetBProts);
        public static readonly StepString sicSchetOnkUsls = new StepString(cSchetOnkUsls);
        
        #endregion
        /// <summary>
        /// Human-readable title. Nothing in this class reads it.
        /// </summary>
        public const string ObjectDescription = "Сведения о случае лечения онкологического заболевания";
        /// <summary>
        /// Entity name used by the public constructor and by both GetInstance pool lookups in this
        /// class. Changing it changes which entity every lookup here asks for.
        /// </summary>
        public const string _Entity = "AKUZ.HSCHET_ONK_SL";
    }
}
