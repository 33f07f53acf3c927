/*
 * Defines a reference entity with a Guid key, a string code, a name, a decimal ratio and a pair of
 * dates bounding its validity. It has no links to other entities and does not override Initialize
 * or CalculateAttribute. It only supplies the factory hooks, the GetInstance lookups and typed
 * field accessors. Values are read and written through the fields the properties return.
 */
namespace AKUZ.Entities
{
    using System;
    
    

    using System.Runtime.Serialization;

    using  PriteTra.Common;

    using PriteTra.Description;

    using PriteTra.Expression;

    using PriteTra.Common.Fields;

    
    

    /// <summary>
    /// <br>Объект "Справочник КСЛП"</br>
    /// </summary>
    [Serializable()]
    public class  KSLP_DICT : AKUZDataObject
    {
        
        #region Constants

        #region Attributes

        /// <summary>
        /// <br>УИ записи справочника КСЛП</br>
        /// </summary>
        public const string aKslpDictID = "KslpDictID";
        
        /// <summary>
        /// <br>Код</br>
        /// </summary>
        public const string aCode = "Code";
        
        /// <summary>
        /// <br>Наименование</br>
        /// </summary>
        public const string aName = "Name";
        
        /// <summary>
        /// <br>Коэффициент сложности</br>
        /// </summary>
        public const string aRatio = "Ratio";
        
        /// <summary>
        /// <br>Дата включения КСЛП в прейскурант ТФОМС</br>
        /// </summary>
        public const string aDateBegin = "DateBegin";
        
        /// <summary>
        /// <br>Дата исключения КСЛП из прейскуранта ТФОМС</br>
        /// </summary>
        public const string aDateEnd = "DateEnd";
        #endregion


        #region Pointers

        #endregion

        #region misk

        /// <summary>
        /// <br>Represent the object description name of the table in the database Metadata.</br>
        /// </summary>
        public const string ObjectDescription = @"Справочник КСЛП";

        /// <summary>
        /// <br>Represent the entity name of the object in the database Metadata.
        /// Value = AKUZ.KSLP_DICT.</br>
        /// </summary>
        public const string _Entity = @"AKUZ.KSLP_DICT";
        
        #endregion
        #endregion
        
        #region Constructors

        /// <summary>
        /// <br>The constructor of the object</br>
        /// </summary>
        public KSLP_DICT() : 
            base("AKUZ.KSLP_DICT")
        {
        }
        
        /// <summary>
        /// <br>The constructor of subclasses</br>
        /// </summary>
        protected KSLP_DICT(string DataName) : 
            base(DataName)
        {
        }
        
        /// <summary>
        /// <br>Initialize the class with the field values</br>
        /// </summary>
        protected KSLP_DICT(IObjectDescription od, Apartment apartment, object pkValue): 
            base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// <br>The serialization constructor of the class</br>
        /// </summary>
        protected KSLP_DICT(SerializationInfo info, StreamingContext context) : 
            base(info, context)
        {
        }
        #endregion
        
        #region Methods

        #region public methods

        /// <summary>
        /// Factory hook that yields a KSLP_DICT from the description, apartment and key value.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new KSLP_DICT(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Creates a fresh KSLP_DICT that keeps this object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new KSLP_DICT(this.DataName);
        }
        #endregion

        #region protected methods

        #endregion

        #region private methods

        #endregion

        #region pubilc static methods

        /// <summary>
        /// Returns a KSLP_DICT by entity name, through the given apartment when there is one and
        /// through the inherited static lookup otherwise. A bool argument always picks this
        /// overload.
        /// </summary>
        public static KSLP_DICT GetInstance (bool isNew = true, Apartment apartment = null)
        {
            return apartment==null ? (KSLP_DICT)GetInstance(_Entity, isNew) : (KSLP_DICT)apartment.GetInstance (_Entity, isNew);
        }

        /// <summary>
        /// Looks up an existing entry by primary key; a non-bool key such as a Guid binds here.
        /// </summary>
        public static AKUZ.Entities.KSLP_DICT GetInstance (object primaryKey, Apartment apartment = null)
        {
            return apartment==null ? (AKUZ.Entities.KSLP_DICT)GetInstance(_Entity, primaryKey) : (AKUZ.Entities.KSLP_DICT)apartment.GetInstance (_Entity, primaryKey);
        }
        #endregion
        
        #endregion

        #region Properties

        #region Attributes

        /// <summary>
        /// Key field, returned as the GuidField registered under aKslpDictID.
        /// </summary>
        public GuidField KslpDictID
        {
            get { return (GuidField)this.Fields[aKslpDictID]; }
        }
        
        public StringField Code
        {
            get { return (StringField)this.Fields[aCode]; }
        }
        
        public StringField Name
        {
            get { return (StringField)this.Fields[aName]; }
        }
        
        /// <summary>
        /// Ratio is a DecimalField, so factors keep exact decimal digits rather than binary
        /// floating-point approximations.
        /// </summary>
        public DecimalField Ratio
        {
            get { return (DecimalField)this.Fields[aRatio]; }
        }
        
        /// <summary>
        /// DateBegin and DateEnd are separate DateTimeFields; nothing here checks that the begin
        /// date comes before the end date or that an entry is in force on a given day.
        /// </summary>
        public DateTimeField DateBegin
        {
            get { return (DateTimeField)this.Fields[aDateBegin]; }
        }
        
        public DateTimeField DateEnd
        {
            get { return (DateTimeField)this.Fields[aDateEnd]; }
        }
        #endregion
        
        #region Pointers

        #endregion
        #endregion

        #region Steps

        /// <summary>
        /// Step strings repeat the attribute constants' text; the new modifier hides any inherited
        /// static member of the same name.
        /// </summary>
        public new static readonly PriteTra.Expression.StepString siaKslpDictID = new PriteTra.Expression.StepString("KslpDictID");
        public new static readonly PriteTra.Expression.StepString siaCode = new PriteTra.Expression.StepString("Code");
        public new static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString("Name");
        public new static readonly PriteTra.Expression.StepString siaRatio = new PriteTra.Expression.StepString("Ratio");
        public new static readonly PriteTra.Expression.StepString siaDateBegin = new PriteTra.Expression.StepString("DateBegin");
        public new static readonly PriteTra.Expression.StepString siaDateEnd = new PriteTra.Expression.StepString("DateEnd");
        #endregion

    }
}
