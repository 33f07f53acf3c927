/*
 * Defines an entity for one dose record: a Guid key, a decimal dose value, an integer count of
 * injections, and links to a LEK_PREP plus two entities from the EHR.Entities namespace. The
 * scalar values are reached as field objects from the inherited Fields collection. The links are
 * read and written as the linked objects themselves through the same fields' Value. Creation and
 * lookup follow the shared pattern of KernelGetObject overrides and static GetInstance overloads.
 * No defaults or calculated attributes are defined here.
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
    /// <br>Объект "Сведения о дозе введения лекарственного препарата"</br>
    /// </summary>
    [Serializable()]
    public class  LEK_DOSE : AKUZDataObject
    {
        
        #region Constants

        #region Attributes

        /// <summary>
        /// <br>УИ</br>
        /// </summary>
        public const string aLekDoseID = "LekDoseID";
        
        /// <summary>
        /// <br>Доза введения по шкале ВАШ</br>
        /// </summary>
        public const string aDoseInj = "DoseInj";
        
        /// <summary>
        /// <br>Количество инжекций</br>
        /// </summary>
        public const string aColInj = "ColInj";
        #endregion


        #region Pointers

        /// <summary>
        /// <br>Лекарственный препарат</br>
        /// </summary>
        public const string pLekPrep = "LekPrep";
        
        /// <summary>
        /// <br>Дополнительные сведения для лекарственного препарата в КВС скорой помощи</br>
        /// </summary>
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";

        /// <summary>
        /// <br>Статья затрат  расхода препарата</br>
        /// </summary>
        public const string pEhrRusD4U765T5TH = "EhrRusD4U765T5TH";
        #endregion

        #region misk

        /// <summary>
        /// <br>Represent the object description name of the table in the database Metadata.</br>
        /// </summary>
        public const string ObjectDescription = @"Сведения о дозе введения лекарственного препарата";

        /// <summary>
        /// <br>Represent the entity name of the object in the database Metadata.
        /// Value = AKUZ.LEK_DOSE.</br>
        /// </summary>
        public const string _Entity = @"AKUZ.LEK_DOSE";
        
        #endregion
        #endregion
        
        #region Constructors

        /// <summary>
        /// <br>The constructor of the object</br>
        /// </summary>
        public LEK_DOSE() : 
            base("AKUZ.LEK_DOSE")
        {
        }
        
        /// <summary>
        /// <br>The constructor of subclasses</br>
        /// </summary>
        protected LEK_DOSE(string DataName) : 
            base(DataName)
        {
        }
        
        /// <summary>
        /// <br>Initialize the class with the field values</br>
        /// </summary>
        protected LEK_DOSE(IObjectDescription od, Apartment apartment, object pkValue): 
            base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// <br>The serialization constructor of the class</br>
        /// </summary>
        protected LEK_DOSE(SerializationInfo info, StreamingContext context) : 
            base(info, context)
        {
        }
        #endregion
        
        #region Methods

        #region public methods

        /// <summary>
        /// Factory hook that yields a LEK_DOSE built by the protected three-argument constructor.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new LEK_DOSE(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Creates a fresh LEK_DOSE that carries over this object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new LEK_DOSE(this.DataName);
        }
        #endregion

        #region protected methods

        #endregion

        #region private methods

        #endregion

        #region pubilc static methods

        /// <summary>
        /// Gets a LEK_DOSE by entity name through the given apartment, or through the inherited
        /// static lookup when apartment is null. The result is cast, so an object of another type
        /// throws InvalidCastException.
        /// </summary>
        public static LEK_DOSE GetInstance (bool isNew = true, Apartment apartment = null)
        {
            return apartment==null ? (LEK_DOSE)GetInstance(_Entity, isNew) : (LEK_DOSE)apartment.GetInstance (_Entity, isNew);
        }

        /// <summary>
        /// Key lookup overload; any non-bool primaryKey binds here.
        /// </summary>
        public static AKUZ.Entities.LEK_DOSE GetInstance (object primaryKey, Apartment apartment = null)
        {
            return apartment==null ? (AKUZ.Entities.LEK_DOSE)GetInstance(_Entity, primaryKey) : (AKUZ.Entities.LEK_DOSE)apartment.GetInstance (_Entity, primaryKey);
        }
        #endregion
        
        #endregion

        #region Properties

        #region Attributes

        public GuidField LekDoseID
        {
            get { return (GuidField)this.Fields[aLekDoseID]; }
        }
        
        /// <summary>
        /// The dose is a DecimalField, so fractional doses keep exact decimal digits.
        /// </summary>
        public DecimalField DoseInj
        {
            get { return (DecimalField)this.Fields[aDoseInj]; }
        }
        
        /// <summary>
        /// ColInj is a separate IntField; nothing here ties it to DoseInj or computes one from the
        /// other.
        /// </summary>
        public IntField ColInj
        {
            get { return (IntField)this.Fields[aColInj]; }
        }
        #endregion
        
        #region Pointers

        /// <summary>
        /// Pointer properties return the linked object by casting the field's Value, so an empty
        /// link reads as null. Assigning stores the new link in the same field.
        /// </summary>
        public AKUZ.Entities.LEK_PREP LekPrep
        {
            get { return (AKUZ.Entities.LEK_PREP)this.Fields[pLekPrep].Value;}            
            set { this.Fields[pLekPrep].Value = value; }
        }

        /// <summary>
        /// The two EHR pointers go through fields named by the constants above; the property type
        /// must match the entity actually stored there or the getter's cast throws.
        /// </summary>
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        {
            get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)this.Fields[pEhrRusS0JLHGTLBJ].Value;}            
            set { this.Fields[pEhrRusS0JLHGTLBJ].Value = value; }
        }

        public EHR.Entities.EHR_RUS_D4U765T5TH EhrRusD4U765T5TH
        {
            get { return (EHR.Entities.EHR_RUS_D4U765T5TH)this.Fields[pEhrRusD4U765T5TH].Value;}            
            set { this.Fields[pEhrRusD4U765T5TH].Value = value; }
        }
        #endregion
        #endregion

        #region Steps

        /// <summary>
        /// Step strings built from the same names as the constants; a renamed field must be changed
        /// in both places.
        /// </summary>
        public new static readonly PriteTra.Expression.StepString siaLekDoseID = new PriteTra.Expression.StepString("LekDoseID");
        public new static readonly PriteTra.Expression.StepString siaDoseInj = new PriteTra.Expression.StepString("DoseInj");
        public new static readonly PriteTra.Expression.StepString siaColInj = new PriteTra.Expression.StepString("ColInj");
        public new static readonly PriteTra.Expression.StepString sipLekPrep = new PriteTra.Expression.StepString("LekPrep");
        public new static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJ = new PriteTra.Expression.StepString("EhrRusS0JLHGTLBJ");
        public new static readonly PriteTra.Expression.StepString sipEhrRusD4U765T5TH = new PriteTra.Expression.StepString("EhrRusD4U765T5TH");
        #endregion

    }
}
