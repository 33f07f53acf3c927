using System;
using PriteTra.Server;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{/// <summary>
 /// Элементы обобщенной сущности для отчетов
 /// </summary>
 ///<version>$Revision: 13152 $</version>
 [Serializable()]
public class BASE_REPORT : AKUZDataObject

    {
        #region Constants
        /// <summary>
        /// Символьная константа наименования атрибута "Идентификатор"
        /// </summary>
        public const string aBaseReportID = "BaseReportID";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aData9 = "Data9";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aData10 = "Data10";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aData1 = "Data1";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aData2 = "Data2";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aData3 = "Data3";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aData4 = "Data4";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aData5 = "Data5";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aData6 = "Data6";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aData7 = "Data7";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aData8 = "Data8";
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
        /// Символьная константа наименования атрибута "Дата"
        /// </summary>
        public const string aDate4 = "Date4";
        /// <summary>
        /// Символьная константа наименования атрибута "Дата/время"
        /// </summary>
        public const string aDateTime1 = "DateTime1";
        /// <summary>
        /// Символьная константа наименования атрибута "Дата/время"
        /// </summary>
        public const string aDateTime2 = "DateTime2";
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
        public const string aFloat3 = "Float3";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aFloat4 = "Float4";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aFloat5 = "Float5";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aFloat6 = "Float6";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aFloat7 = "Float7";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aFloat8 = "Float8";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aFloat9 = "Float9";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aFloat10 = "Float10";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aFloat11 = "Float11";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aFloat12 = "Float12";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aFloat13 = "Float13";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aFloat14 = "Float14";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aFloat15 = "Float15";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aFloat16 = "Float16";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aFloat17 = "Float17";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aFloat18 = "Float18";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aFloat19 = "Float19";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aFloat20 = "Float20";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aString1 = "String1";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aString2 = "String2";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aString3 = "String3";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aString4 = "String4";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aString5 = "String5";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aInt1 = "Int1";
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
        public const string aInt4 = "Int4";
        /// <summary>
        /// Символьная константа наименования атрибута "Данные"
        /// </summary>
        public const string aInt5 = "Int5";
    /// <summary>
    /// Символьная константа наименования ссылки на родительский объект
    /// </summary>
    public const string pBaseReportComp = "BaseReportComp";

    /// <summary>
    /// Символьная константа наименования ссылки на родительский объект
    /// </summary>
    public const string pBaseReport = "BaseReport";

    /// <summary>
    /// Символьная константа наименования детальной коллекции
    /// </summary>
    public const string cBaseReports = "BaseReports";

        /// <summary>
        /// Символьная константа описания сущности
        /// </summary>
        public const string ObjectDescription = "Элементы обощенной сущности для отчетов";
        /// <summary>
        /// Символьная константа имяни сущности
        /// </summary>
        public const string _Entity = "AKUZ.BASE_REPORT";
        #endregion

        #region Constructor
        /// <summary>
        /// Стандартный конструктор, вызывающий метод инициализации 
        /// объекта с параметрами по умолчанию
        /// </summary>
        public BASE_REPORT () 
            : base(_Entity)
        {
            
          
            

        }//BASE_REPORT

        /// <summary>
        /// Стандартный конструктор, вызывающий метод инициализации 
        /// объекта с параметрами по умолчанию
        /// </summary>
        /// <param name="DataName">Имя сущности класса</param>
        protected BASE_REPORT ( string DataName )
            : base(DataName)
        {
            
          
            
            
        }//BASE_REPORT


        /// <summary>
        /// Конструктор вызывает метод инициализации.
        /// Конструктор для создания объекта по Primary Key
        ///</summary>
        /// <param name="od">Описание Объекта данных</param>
        /// <param name="apartment">Экземпляр контейнера объектов</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected BASE_REPORT (IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment,  pkValue)
        {
        }//BASE_REPORT

        /// <summary>
        /// Инициализирует новый экземпляр класса с сериализованными данными.
        /// </summary>
        /// <param name="info">Сериализованный объект</param>
        /// <param name="context">Контекст сериализации</param>
        /// <exception cref="System.Security.SecurityException">
        /// Если вызывающий код не имеет необходимого разрешения
        /// </exception>
        protected BASE_REPORT (System.Runtime.Serialization.SerializationInfo info, 
                                System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }//BASE_REPORT
      
        /// <summary>
        /// Создает экземпляр класса
        ///</summary>
        /// <param name="od">Описание Объекта данных</param>
        /// <param name="apartment">Экземпляр контейнера объектов</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <returns>Объект класса</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,  object pkValue)
        {
            // This must return BASE_REPORT rather than a base type. Code in this class casts
            // objects of this entity to BASE_REPORT, and such a cast throws InvalidCastException
            // on any other type. The od, apartment and pkValue arguments go unchanged to the
            // matching protected constructor, which hands them to the base.
            return new BASE_REPORT(od, apartment, pkValue);
        }//KernelGetObject

        /// <summary>
        /// Создает экземпляр класса
        ///</summary>
        ///<returns>Объект класса</returns>
        protected override BaseObject KernelGetObject()
        {
            // This passes this.DataName rather than _Entity, so the new object carries the same
            // entity name as the current instance. That holds even if it was built through the
            // protected string constructor with another name. The created object is always a
            // BASE_REPORT, so a subclass must override this method to get its own type back.
            return new BASE_REPORT(this.DataName);
        }//KernelGetObject
        #endregion

        #region Properties
        /// <summary>
        /// Уникальный идентификатор отчета
        /// </summary>
        public GuidField BaseReportID { get { return (GuidField)Fields[aBaseReportID]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Data9 { get { return (StringField)Fields[aData9]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Data10 { get { return (StringField)Fields[aData10]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Data1 { get { return (StringField)Fields[aData1]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Data2 { get { return (StringField)Fields[aData2]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Data3 { get { return (StringField)Fields[aData3]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Data4 { get { return (StringField)Fields[aData4]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Data5 { get { return (StringField)Fields[aData5]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Data6 { get { return (StringField)Fields[aData6]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Data7 { get { return (StringField)Fields[aData7]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField Data8 { get { return (StringField)Fields[aData8]; } }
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
        /// Дата
        /// </summary>
        public DateTimeField Date4 { get { return (DateTimeField)Fields[aDate4]; } }
        /// <summary>
        /// Дата/время
        /// </summary>
        public DateTimeField DateTime1 { get { return (DateTimeField)Fields[aDateTime1]; } }
        /// <summary>
        /// Дата/время
        /// </summary>
        public DateTimeField DateTime2 { get { return (DateTimeField)Fields[aDateTime2]; } }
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
        public DecimalField Float3 { get { return (DecimalField)Fields[aFloat3]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public DecimalField Float4 { get { return (DecimalField)Fields[aFloat4]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public DecimalField Float5 { get { return (DecimalField)Fields[aFloat5]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public DecimalField Float6 { get { return (DecimalField)Fields[aFloat6]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public DecimalField Float7 { get { return (DecimalField)Fields[aFloat7]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public DecimalField Float8 { get { return (DecimalField)Fields[aFloat8]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public DecimalField Float9 { get { return (DecimalField)Fields[aFloat9]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public DecimalField Float10 { get { return (DecimalField)Fields[aFloat10]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public DecimalField Float11 { get { return (DecimalField)Fields[aFloat11]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public DecimalField Float12 { get { return (DecimalField)Fields[aFloat12]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public DecimalField Float13 { get { return (DecimalField)Fields[aFloat13]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public DecimalField Float14 { get { return (DecimalField)Fields[aFloat14]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public DecimalField Float15 { get { return (DecimalField)Fields[aFloat15]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public DecimalField Float16 { get { return (DecimalField)Fields[aFloat16]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public DecimalField Float17 { get { return (DecimalField)Fields[aFloat17]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public DecimalField Float18 { get { return (DecimalField)Fields[aFloat18]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public DecimalField Float19 { get { return (DecimalField)Fields[aFloat19]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public DecimalField Float20 { get { return (DecimalField)Fields[aFloat20]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField String1 { get { return (StringField)Fields[aString1]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField String2 { get { return (StringField)Fields[aString2]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField String3 { get { return (StringField)Fields[aString3]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField String4 { get { return (StringField)Fields[aString4]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public StringField String5 { get { return (StringField)Fields[aString5]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public IntField Int1 { get { return (IntField)Fields[aInt1]; } }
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
        public IntField Int4 { get { return (IntField)Fields[aInt4]; } }
        /// <summary>
        /// Произвольные данные вспомогательного назначения
        /// </summary>
        public IntField Int5 { get { return (IntField)Fields[aInt5]; } }

        /// <summary>
        /// Свойство объекта для доступа к родительскому объекту
        /// </summary>
        public BASE_REPORT_COMP BaseReportComp 
        { 
            // This reads the header that owns the row. The cast is applied to the field's Value,
            // not to the field itself. If Value holds something other than a BASE_REPORT_COMP, the
            // cast throws InvalidCastException. If Value is null, the cast returns null, so an
            // unset link reads as null.
            get{ return (BASE_REPORT_COMP)Fields[pBaseReportComp].Value;}
            // This stores the header object in the field's Value. The parameter type already
            // limits it to BASE_REPORT_COMP at compile time. Null is written as given.
            set{ Fields[pBaseReportComp].Value = value;}
        }

        /// <summary>
        /// Свойство объекта для доступа к родительскому объекту
        /// </summary>
        public BASE_REPORT BaseReport 
        { 
            // The parent here is another BASE_REPORT, which is what lets rows nest, one row under
            // another. This link is stored under pBaseReport ("BaseReport"), separate from
            // pBaseReportComp ("BaseReportComp"). The shown code lets a row hold both links at
            // once, a header and a parent row, and reads each one independently. A null Value
            // comes back as null. A Value of any other type throws InvalidCastException on the
            // cast.
            get{ return (BASE_REPORT)Fields[pBaseReport].Value;}
            // This writes the parent row straight into the field's Value. Only the compile-time
            // BASE_REPORT type is checked here. Assigning null is passed through unchanged, and
            // nothing in this setter looks at the header link or at the BaseReports collection.
            set{ Fields[pBaseReport].Value = value;}
        }

        /// <summary>
        /// Свойство объекта для доступа к дочерней коллекции
        /// </summary>
        public ChildList BaseReports 
        { 
            // Unlike the parent links, the cast here applies to the field object itself, not to
            // its Value. So the returned ChildList is the field held in Fields, not a copy built
            // by this getter. The key "BaseReports" is the same string BASE_REPORT_COMP uses for
            // its own child collection. The property gives no BASE_REPORT typing, so callers
            // handle item types themselves.
            get { return ((ChildList)Fields[cBaseReports]); }
        }
       
    /// <summary>
    /// Статический метод, создающий новый или получающий помеченный на удаление объект
    /// </summary>
    /// <param name="isNew">создание нового объекта(true,default) или 
    ///получение алии на объект помеченный на удаление(false)</param>
    /// <returns>Новый экземпляр объекта</returns>
    public static new BASE_REPORT GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // The apartment argument picks the source. When it is null, the static
      // BaseObject.GetInstance is used; otherwise the given apartment builds the object. Either
      // way the entity name is _Entity and the result is cast directly to BASE_REPORT, so a result
      // of any other type throws InvalidCastException. A null result stays null. Per the summary
      // above, isNew = false returns an object marked for deletion rather than a fresh one.
      // Overload choice matters: GetInstance() and GetInstance(false) bind to this bool overload.
      // A Guid key binds to the object overload below. So a key that is itself a bool must be cast
      // to object first, or it is read as isNew.
      return (apartment == null ? (BASE_REPORT)BaseObject.GetInstance(_Entity, isNew) : (BASE_REPORT)apartment.GetInstance(_Entity, isNew));
    }//BASE_REPORT GetInstance
    
    /// <summary>
    /// Статический метод, создающий экземпляр и заполняющий его из БД по первичному ключу
    /// </summary>
    /// <returns>Новый экземпляр объекта или null</returns>
    public static new BASE_REPORT GetInstance(object primaryKey, Apartment apartment = null)
    {
      // This is the primary-key overload. The summary says it may return null, and casting null to
      // BASE_REPORT yields null rather than throwing, so callers must check before using the
      // result. GetInstance(null) also lands here: null cannot convert to bool, so the compiler
      // picks this overload with primaryKey null. It never reaches the bool overload. The
      // apartment rule is the same as above: null uses the static BaseObject path, anything else
      // uses that apartment.
      return (apartment == null ? (BASE_REPORT)BaseObject.GetInstance(_Entity, primaryKey) : (BASE_REPORT)apartment.GetInstance(_Entity, primaryKey));
    }//BASE_REPORT GetInstance

        #endregion //Properties

     #region //Выражения

    ///<summary>Идентификатор</summary>
    public static readonly StepString siaBaseReportID = new StepString ("BaseReportID");

    ///<summary>Данные</summary>
    ///<remarks>8, 10</remarks>
    public static readonly StepString siaData9 = new StepString ("Data9");

    ///<summary>Данные</summary>
    ///<remarks>9, 10</remarks>
    public static readonly StepString siaData10 = new StepString ("Data10");

    ///<summary>Данные</summary>
    ///<remarks>0, 10</remarks>
    public static readonly StepString siaData1 = new StepString ("Data1");

    ///<summary>Данные</summary>
    ///<remarks>1, 10</remarks>
    public static readonly StepString siaData2 = new StepString ("Data2");

    ///<summary>Данные</summary>
    ///<remarks>2, 10</remarks>
    public static readonly StepString siaData3 = new StepString ("Data3");

    ///<summary>Данные</summary>
    ///<remarks>3, 10</remarks>
    public static readonly StepString siaData4 = new StepString ("Data4");

    ///<summary>Данные</summary>
    ///<remarks>4, 10</remarks>
    public static readonly StepString siaData5 = new StepString ("Data5");

    ///<summary>Данные</summary>
    ///<remarks>5, 10</remarks>
    public static readonly StepString siaData6 = new StepString ("Data6");

    ///<summary>Данные</summary>
    ///<remarks>6, 10</remarks>
    public static readonly StepString siaData7 = new StepString ("Data7");

    ///<summary>Данные</summary>
    ///<remarks>7, 10</remarks>
    public static readonly StepString siaData8 = new StepString ("Data8");

    ///<summary>Дата</summary>
    ///<remarks>0, 4</remarks>
    public static readonly StepString siaDate1 = new StepString ("Date1");

    ///<summary>Дата</summary>
    ///<remarks>1, 4</remarks>
    public static readonly StepString siaDate2 = new StepString ("Date2");

    ///<summary>Дата</summary>
    ///<remarks>2, 4</remarks>
    public static readonly StepString siaDate3 = new StepString ("Date3");

    ///<summary>Дата</summary>
    ///<remarks>3, 4</remarks>
    public static readonly StepString siaDate4 = new StepString ("Date4");

    ///<summary>Дата/время</summary>
    ///<remarks>0, 2</remarks>
    public static readonly StepString siaDateTime1 = new StepString ("DateTime1");

    ///<summary>Дата/время</summary>
    ///<remarks>1, 2</remarks>
    public static readonly StepString siaDateTime2 = new StepString ("DateTime2");

    ///<summary>Данные</summary>
    ///<remarks>0, 20</remarks>
    public static readonly StepString siaFloat1 = new StepString ("Float1");

    ///<summary>Данные</summary>
    ///<remarks>1, 20</remarks>
    public static readonly StepString siaFloat2 = new StepString ("Float2");

    ///<summary>Данные</summary>
    ///<remarks>2, 20</remarks>
    public static readonly StepString siaFloat3 = new StepString ("Float3");

    ///<summary>Данные</summary>
    ///<remarks>3, 20</remarks>
    public static readonly StepString siaFloat4 = new StepString ("Float4");

    ///<summary>Данные</summary>
    ///<remarks>4, 20</remarks>
    public static readonly StepString siaFloat5 = new StepString ("Float5");

    ///<summary>Данные</summary>
    ///<remarks>5, 20</remarks>
    public static readonly StepString siaFloat6 = new StepString ("Float6");

    ///<summary>Данные</summary>
    ///<remarks>6, 20</remarks>
    public static readonly StepString siaFloat7 = new StepString ("Float7");

    ///<summary>Данные</summary>
    ///<remarks>7, 20</remarks>
    public static readonly StepString siaFloat8 = new StepString ("Float8");

    ///<summary>Данные</summary>
    ///<remarks>8, 20</remarks>
    public static readonly StepString siaFloat9 = new StepString ("Float9");

    ///<summary>Данные</summary>
    ///<remarks>9, 20</remarks>
    public static readonly StepString siaFloat10 = new StepString ("Float10");

    ///<summary>Данные</summary>
    ///<remarks>10, 20</remarks>
    public static readonly StepString siaFloat11 = new StepString ("Float11");

    ///<summary>Данные</summary>
    ///<remarks>11, 20</remarks>
    public static readonly StepString siaFloat12 = new StepString ("Float12");

    ///<summary>Данные</summary>
    ///<remarks>12, 20</remarks>
    public static readonly StepString siaFloat13 = new StepString ("Float13");

    ///<summary>Данные</summary>
    ///<remarks>13, 20</remarks>
    public static readonly StepString siaFloat14 = new StepString ("Float14");

    ///<summary>Данные</summary>
    ///<remarks>14, 20</remarks>
    public static readonly StepString siaFloat15 = new StepString ("Float15");

    ///<summary>Данные</summary>
    ///<remarks>15, 20</remarks>
    public static readonly StepString siaFloat16 = new StepString ("Float16");

    ///<summary>Данные</summary>
    ///<remarks>16, 20</remarks>
    public static readonly StepString siaFloat17 = new StepString ("Float17");

    ///<summary>Данные</summary>
    ///<remarks>17, 20</remarks>
    public static readonly StepString siaFloat18 = new StepString ("Float18");

    ///<summary>Данные</summary>
    ///<remarks>18, 20</remarks>
    public static readonly StepString siaFloat19 = new StepString ("Float19");

    ///<summary>Данные</summary>
    ///<remarks>19, 20</remarks>
    public static readonly StepString siaFloat20 = new StepString ("Float20");

    ///<summary>Данные</summary>
    ///<remarks>0, 5</remarks>
    public static readonly StepString siaString1 = new StepString ("String1");

    ///<summary>Данные</summary>
    ///<remarks>1, 5</remarks>
    public static readonly StepString siaString2 = new StepString ("String2");

    ///<summary>Данные</summary>
    ///<remarks>2, 5</remarks>
    public static readonly StepString siaString3 = new StepString ("String3");

    ///<summary>Данные</summary>
    ///<remarks>3, 5</remarks>
    public static readonly StepString siaString4 = new StepString ("String4");

    ///<summary>Данные</summary>
    ///<remarks>4, 5</remarks>
    public static readonly StepString siaString5 = new StepString ("String5");

    ///<summary>Данные</summary>
    ///<remarks>0, 5</remarks>
    public static readonly StepString siaInt1 = new StepString ("Int1");

    ///<summary>Данные</summary>
    ///<remarks>1, 5</remarks>
    public static readonly StepString siaInt2 = new StepString ("Int2");

    ///<summary>Данные</summary>
    ///<remarks>2, 5</remarks>
    public static readonly StepString siaInt3 = new StepString ("Int3");

    ///<summary>Данные</summary>
    ///<remarks>3, 5</remarks>
    public static readonly StepString siaInt4 = new StepString ("Int4");

    ///<summary>Данные</summary>
    ///<remarks>4, 5</remarks>
    public static readonly StepString siaInt5 = new StepString ("Int5");

    ///<summary>Сущность: Обобщенная сущность для отчетов</summary>
    ///<remarks>Родительский объект</remarks>
    public static readonly StepString sipBaseReportComp = new StepString ("BaseReportComp");

    ///<summary>Сущность: Элементы обощенной сущности для отчетов</summary>
    ///<remarks>Родительский объект</remarks>
    public static readonly StepString sipBaseReport = new StepString ("BaseReport");

    ///<summary>Элементы обощенной сущности для отчетов</summary>
    ///<remarks>Дочерний объект</remarks>
    public static new readonly StepString sicBaseReports = new StepString ("BaseReports");
    #endregion //Выражения

}//class BASE_REPORT
}//namespace AKUZ.Entities
