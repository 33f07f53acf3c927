using System;
using PriteTra.Server;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using VCLib.Entities;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities {
/// <summary>
/// Обобщенная сущность для отчетов
///</summary>
///<version>$Revision: 13152 $</version>
[Serializable()]
public class BASE_REPORT_COMP : AKUZDataObject

    {
        #region Constants
        /// <summary>
        /// Символьная константа наименования атрибута "Идентификатор"
        /// </summary>
        public const string aBaseReportCompID = "BaseReportCompID";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aHeader7 = "Header7";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aHeader8 = "Header8";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aHeader9 = "Header9";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aHeader10 = "Header10";
        /// <summary>
        /// Символьная константа наименования атрибута "Дата окончания"
        /// </summary>
        public const string aDateEnd = "DateEnd";
        /// <summary>
        /// Символьная константа наименования атрибута "Дата"
        /// </summary>
        public const string aDate1 = "Date1";
        /// <summary>
        /// Символьная константа наименования атрибута "Дата"
        /// </summary>
        public const string aDate2 = "Date2";
        /// <summary>
        /// Символьная константа наименования атрибута "Дата"
        /// </summary>
        public const string aDate3 = "Date3";
        /// <summary>
        /// Символьная константа наименования атрибута "Наименование"
        /// </summary>
        public const string aName = "Name";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aHeader11 = "Header11";
        /// <summary>
        /// Символьная константа наименования атрибута "Дата начала"
        /// </summary>
        public const string aDateBegin = "DateBegin";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aHeader12 = "Header12";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aHeader13 = "Header13";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aHeader14 = "Header14";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aHeader15 = "Header15";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aHeader16 = "Header16";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aHeader17 = "Header17";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aHeader18 = "Header18";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aHeader19 = "Header19";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aHeader20 = "Header20";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aInt1 = "Int1";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aHeader1 = "Header1";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aInt2 = "Int2";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aInt3 = "Int3";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aFloat1 = "Float1";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aFloat2 = "Float2";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aHeader2 = "Header2";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aHeader3 = "Header3";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aHeader4 = "Header4";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aHeader5 = "Header5";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aHeader6 = "Header6";
    /// <summary>
    /// Символьная константа наименования ссылки на родительский объект
    /// </summary>
    public const string pDivision = "Division";

    /// <summary>
    /// Символьная константа наименования ссылки на родительский объект
    /// </summary>
    public const string pPost = "Post";

    /// <summary>
    /// Символьная константа наименования ссылки на родительский объект
    /// </summary>
    public const string pSex = "Sex";

    /// <summary>
    /// Символьная константа наименования детальной коллекции
    /// </summary>
    public const string cBaseReports = "BaseReports";

        /// <summary>
        /// Символьная константа описания сущности
        /// </summary>
        public const string ObjectDescription = "Обобщенная сущность для отчетов";
        /// <summary>
        /// Символьная константа имяни сущности
        /// </summary>
        public const string _Entity = "AKUZ.BASE_REPORT_COMP";
        #endregion

        #region Constructor
        /// <summary>
        /// Стандартный конструктор, вызывающий метод инициализации 
        /// объекта с параметрами по умолчанию
        /// </summary>
        public BASE_REPORT_COMP () 
            : base(_Entity)
        {
            
          
            

        }//BASE_REPORT_COMP

        /// <summary>
        /// Стандартный конструктор, вызывающий метод инициализации 
        /// объекта с параметрами по умолчанию
        /// </summary>
        /// <param name="DataName">Имя сущности класса</param>
        protected BASE_REPORT_COMP ( string DataName )
            : base(DataName)
        {
            
          
            
            
        }//BASE_REPORT_COMP


        /// <summary>
        /// Конструктор вызывает метод инициализации.
        /// Конструктор для создания объекта по Primary Key
        ///</summary>
        /// <param name="od">Описание Объекта данных</param>
        /// <param name="apartment">Экземпляр контейнера объектов</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected BASE_REPORT_COMP (IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment,  pkValue)
        {
        }//BASE_REPORT_COMP

        /// <summary>
        /// Инициализирует новый экземпляр класса с сериализованными данными.
        /// </summary>
        /// <param name="info">Сериализованный объект</param>
        /// <param name="context">Контекст сериализации</param>
        /// <exception cref="System.Security.SecurityException">
        /// Если вызывающий код не имеет необходимого разрешения
        /// </exception>
        protected BASE_REPORT_COMP (System.Runtime.Serialization.SerializationInfo info, 
                                System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }//BASE_REPORT_COMP
      
        /// <summary>
        /// Создает экземпляр класса
        ///</summary>
        /// <param name="od">Описание Объекта данных</param>
        /// <param name="apartment">Экземпляр контейнера объектов</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <returns>Объект класса</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,  object pkValue)
        {
            // This must return BASE_REPORT_COMP, because casts to BASE_REPORT_COMP in this class
            // throw InvalidCastException on any other type. The arguments go unchanged to the
            // protected constructor, which passes them to the base.
            return new BASE_REPORT_COMP(od, apartment, pkValue);
        }//KernelGetObject

        /// <summary>
        /// Создает экземпляр класса
        ///</summary>
        ///<returns>Объект класса</returns>
        protected override BaseObject KernelGetObject()
        {
            // This uses this.DataName, not _Entity, so the new object keeps the entity name of the
            // current instance. The result is always a BASE_REPORT_COMP, so a subclass overrides
            // this method to get its own type.
            return new BASE_REPORT_COMP(this.DataName);
        }//KernelGetObject
        #endregion

        #region Properties
        /// <summary>
        /// Уникальный идентификатор отчета
        /// </summary>
        public GuidField BaseReportCompID { get { return (GuidField)Fields[aBaseReportCompID]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Header7 { get { return (StringField)Fields[aHeader7]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Header8 { get { return (StringField)Fields[aHeader8]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Header9 { get { return (StringField)Fields[aHeader9]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Header10 { get { return (StringField)Fields[aHeader10]; } }
        /// <summary>
        /// Дата окончания
        /// </summary>
        public DateTimeField DateEnd { get { return (DateTimeField)Fields[aDateEnd]; } }
        /// <summary>
        /// Дата
        /// </summary>
        public DateTimeField Date1 { get { return (DateTimeField)Fields[aDate1]; } }
        /// <summary>
        /// Дата
        /// </summary>
        public DateTimeField Date2 { get { return (DateTimeField)Fields[aDate2]; } }
        /// <summary>
        /// Дата
        /// </summary>
        public DateTimeField Date3 { get { return (DateTimeField)Fields[aDate3]; } }
        /// <summary>
        /// Наименование
        /// </summary>
        public StringField Name { get { return (StringField)Fields[aName]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Header11 { get { return (StringField)Fields[aHeader11]; } }
        /// <summary>
        /// Дата начала
        /// </summary>
        public DateTimeField DateBegin { get { return (DateTimeField)Fields[aDateBegin]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Header12 { get { return (StringField)Fields[aHeader12]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Header13 { get { return (StringField)Fields[aHeader13]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Header14 { get { return (StringField)Fields[aHeader14]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Header15 { get { return (StringField)Fields[aHeader15]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Header16 { get { return (StringField)Fields[aHeader16]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Header17 { get { return (StringField)Fields[aHeader17]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Header18 { get { return (StringField)Fields[aHeader18]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Header19 { get { return (StringField)Fields[aHeader19]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Header20 { get { return (StringField)Fields[aHeader20]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public IntField Int1 { get { return (IntField)Fields[aInt1]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Header1 { get { return (StringField)Fields[aHeader1]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public IntField Int2 { get { return (IntField)Fields[aInt2]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public IntField Int3 { get { return (IntField)Fields[aInt3]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public DecimalField Float1 { get { return (DecimalField)Fields[aFloat1]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public DecimalField Float2 { get { return (DecimalField)Fields[aFloat2]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Header2 { get { return (StringField)Fields[aHeader2]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Header3 { get { return (StringField)Fields[aHeader3]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Header4 { get { return (StringField)Fields[aHeader4]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Header5 { get { return (StringField)Fields[aHeader5]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Header6 { get { return (StringField)Fields[aHeader6]; } }

        /// <summary>
        /// Свойство объекта для доступа к родительскому объекту
        /// </summary>
        public DIVISION Division 
        { 
            // This reads the department link from the field's Value. A null Value comes back as
            // null, and a Value of any other type makes the cast throw InvalidCastException.
            get{ return (DIVISION)Fields[pDivision].Value;}
            // This stores the DIVISION object in Value as given. Null is passed through.
            set{ Fields[pDivision].Value = value;}
        }

        /// <summary>
        /// Свойство объекта для доступа к родительскому объекту
        /// </summary>
        public POST Post 
        { 
            // This reads the job position link from the field's Value. A null Value reads as null,
            // and a Value of any other type throws on the cast.
            get{ return (POST)Fields[pPost].Value;}
            // This stores the POST object in Value unchanged, null included.
            set{ Fields[pPost].Value = value;}
        }

        /// <summary>
        /// Свойство объекта для доступа к родительскому объекту
        /// </summary>
        public ENUMS Sex 
        { 
            // Sex is a link to the general ENUMS entity, not a fixed .NET enum. The compiler
            // accepts any ENUMS instance, and this getter does not narrow it to a particular set
            // of values. A null Value reads as null. A Value of another type throws
            // InvalidCastException.
            get{ return (ENUMS)Fields[pSex].Value;}
            // This writes the ENUMS object into the field's Value as given, including null. No
            // check against the other links is made here.
            set{ Fields[pSex].Value = value;}
        }

        /// <summary>
        /// Свойство объекта для доступа к дочерней коллекции
        /// </summary>
        public ChildList BaseReports 
        { 
            // The cast applies to the field object itself, not to its Value. The key "BaseReports"
            // is the same string BASE_REPORT uses for its nested rows, so both levels expose the
            // collection under one name. The ChildList carries no BASE_REPORT typing, so items are
            // cast by the caller.
            get { return ((ChildList)Fields[cBaseReports]); }
        }
       
    /// <summary>
    /// Статический метод, создающий новый или получающий помеченный на удаление объект
    /// </summary>
    /// <param name="isNew">создание нового объекта(true,default) или 
    ///получение алии на объект помеченный на удаление(false)</param>
    /// <returns>Новый экземпляр объекта</returns>
    public static new BASE_REPORT_COMP GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // The apartment argument picks the source. When it is null, the static
      // BaseObject.GetInstance is used; otherwise the given apartment builds the object. The
      // result is cast directly, so any other type throws InvalidCastException, while null stays
      // null. isNew = false asks for an object marked for deletion, per the summary. GetInstance()
      // and GetInstance(true) bind to this bool overload. A Guid key binds to the object overload,
      // and a bool key must be cast to object to reach it.
      return (apartment == null ? (BASE_REPORT_COMP)BaseObject.GetInstance(_Entity, isNew) : (BASE_REPORT_COMP)apartment.GetInstance(_Entity, isNew));
    }//BASE_REPORT_COMP GetInstance
    
    /// <summary>
    /// Статический метод, создающий экземпляр и заполняющий его из БД по первичному ключу
    /// </summary>
    /// <returns>Новый экземпляр объекта или null</returns>
    public static new BASE_REPORT_COMP GetInstance(object primaryKey, Apartment apartment = null)
    {
      // The summary says this may return null, and the cast leaves null as null, so callers check
      // the result. GetInstance(null) resolves here, because null has no conversion to bool. The
      // key is passed on unchanged with _Entity as the entity name.
      return (apartment == null ? (BASE_REPORT_COMP)BaseObject.GetInstance(_Entity, primaryKey) : (BASE_REPORT_COMP)apartment.GetInstance(_Entity, primaryKey));
    }//BASE_REPORT_COMP GetInstance

        #endregion //Properties

     #region //Выражения

    ///<summary>Идентификатор</summary>
    public static readonly StepString siaBaseReportCompID = new StepString ("BaseReportCompID");

    ///<summary>Данные</summary>
    ///<remarks>6, 20</remarks>
    public static readonly StepString siaHeader7 = new StepString ("Header7");

    ///<summary>Данные</summary>
    ///<remarks>7, 20</remarks>
    public static readonly StepString siaHeader8 = new StepString ("Header8");

    ///<summary>Данные</summary>
    ///<remarks>8, 20</remarks>
    public static readonly StepString siaHeader9 = new StepString ("Header9");

    ///<summary>Данные</summary>
    ///<remarks>9, 20</remarks>
    public static readonly StepString siaHeader10 = new StepString ("Header10");

    ///<summary>Дата окончания</summary>
    ///<remarks>2, 4</remarks>
    public static readonly StepString siaDateEnd = new StepString ("DateEnd");

    ///<summary>Дата</summary>
    ///<remarks>0, 4</remarks>
    public static readonly StepString siaDate1 = new StepString ("Date1");

    ///<summary>Дата</summary>
    ///<remarks>1, 4</remarks>
    public static readonly StepString siaDate2 = new StepString ("Date2");

    ///<summary>Дата</summary>
    ///<remarks>3, 4</remarks>
    public static readonly StepString siaDate3 = new StepString ("Date3");

    ///<summary>Наименование</summary>
    public static readonly StepString siaName = new StepString ("Name");

    ///<summary>Данные</summary>
    ///<remarks>10, 20</remarks>
    public static readonly StepString siaHeader11 = new StepString ("Header11");

    ///<summary>Дата начала</summary>
    ///<remarks>1, 4</remarks>
    public static readonly StepString siaDateBegin = new StepString ("DateBegin");

    ///<summary>Данные</summary>
    ///<remarks>11, 20</remarks>
    public static readonly StepString siaHeader12 = new StepString ("Header12");

    ///<summary>Данные</summary>
    ///<remarks>12, 20</remarks>
    public static readonly StepString siaHeader13 = new StepString ("Header13");

    ///<summary>Данные</summary>
    ///<remarks>13, 20</remarks>
    public static readonly StepString siaHeader14 = new StepString ("Header14");

    ///<summary>Данные</summary>
    ///<remarks>14, 20</remarks>
    public static readonly StepString siaHeader15 = new StepString ("Header15");

    ///<summary>Данные</summary>
    ///<remarks>15, 20</remarks>
    public static readonly StepString siaHeader16 = new StepString ("Header16");

    ///<summary>Данные</summary>
    ///<remarks>16, 20</remarks>
    public static readonly StepString siaHeader17 = new StepString ("Header17");

    ///<summary>Данные</summary>
    ///<remarks>17, 20</remarks>
    public static readonly StepString siaHeader18 = new StepString ("Header18");

    ///<summary>Данные</summary>
    ///<remarks>18, 20</remarks>
    public static readonly StepString siaHeader19 = new StepString ("Header19");

    ///<summary>Данные</summary>
    ///<remarks>19, 20</remarks>
    public static readonly StepString siaHeader20 = new StepString ("Header20");

    ///<summary>Данные</summary>
    ///<remarks>0, 5</remarks>
    public static readonly StepString siaInt1 = new StepString ("Int1");

    ///<summary>Данные</summary>
    ///<remarks>0, 20</remarks>
    public static readonly StepString siaHeader1 = new StepString ("Header1");

    ///<summary>Данные</summary>
    ///<remarks>1, 5</remarks>
    public static readonly StepString siaInt2 = new StepString ("Int2");

    ///<summary>Данные</summary>
    ///<remarks>2, 5</remarks>
    public static readonly StepString siaInt3 = new StepString ("Int3");

    ///<summary>Данные</summary>
    ///<remarks>0, 20</remarks>
    public static readonly StepString siaFloat1 = new StepString ("Float1");

    ///<summary>Данные</summary>
    ///<remarks>1, 20</remarks>
    public static readonly StepString siaFloat2 = new StepString ("Float2");

    ///<summary>Данные</summary>
    ///<remarks>1, 20</remarks>
    public static readonly StepString siaHeader2 = new StepString ("Header2");

    ///<summary>Данные</summary>
    ///<remarks>2, 20</remarks>
    public static readonly StepString siaHeader3 = new StepString ("Header3");

    ///<summary>Данные</summary>
    ///<remarks>3, 20</remarks>
    public static readonly StepString siaHeader4 = new StepString ("Header4");

    ///<summary>Данные</summary>
    ///<remarks>4, 20</remarks>
    public static readonly StepString siaHeader5 = new StepString ("Header5");

    ///<summary>Данные</summary>
    ///<remarks>5, 20</remarks>
    public static readonly StepString siaHeader6 = new StepString ("Header6");
    ///<summary>Сущность: Подразделения</summary>
    ///<remarks>Родительский объект</remarks>
    public static readonly StepString sipDivision = new StepString ("Division");

    ///<summary>Сущность: Должности</summary>
    ///<remarks>Родительский объект</remarks>
    public static readonly StepString sipPost = new StepString ("Post");

    ///<summary>Сущность: Тип данных перечисления</summary>
    ///<remarks>Родительский объект</remarks>
    public static readonly StepString sipSex = new StepString ("Sex");

    ///<summary>Элементы обощенной сущности для отчетов</summary>
    ///<remarks>Дочерний объект</remarks>
    public static new readonly StepString sicBaseReports = new StepString ("BaseReports");
    #endregion //Выражения

}//class BASE_REPORT_COMP

}//namespace AKUZ.Entities
