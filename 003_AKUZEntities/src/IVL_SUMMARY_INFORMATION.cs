/*
 * Defines an entity with a Guid key, a start date and time, a duration stored as whole seconds, a
 * two-code choice IvlType, and links to a MOVEMENT_RESULT and a USERS record. Initialize lets the
 * base run and then sets the Users link to the current local user. CalculateAttribute produces the
 * value of DurationInTimeString on request from Duration, formatted as hours and minutes. That
 * attribute has a constant and a step but no property, so it is read only through the calculation
 * path. GetInstance and the KernelGetObject overrides follow the same creation pattern as the
 * other entities.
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
    /// <br>Объект "Сведения о применении ИВЛ"</br>
    /// </summary>
    [Serializable()]
    public class  IVL_SUMMARY_INFORMATION : AKUZDataObject
    {
        
        #region Constants

        #region Attributes

        /// <summary>
        /// <br>УИ</br>
        /// </summary>
        public const string aIvlSummaryInformationID = "IvlSummaryInformationID";
        
        /// <summary>
        /// <br>Дата и время начала</br>
        /// </summary>
        public const string aDateTimeBegin = "DateTimeBegin";
        
        /// <summary>
        /// <br>Длительность, с</br>
        /// </summary>
        public const string aDuration = "Duration";
        
        /// <summary>
        /// <br>Тип ИВЛ (коды совпадают с кодами точек профиля)</br>
        /// </summary>
        public const string chIvlType = "IvlType";

        /// <summary>
        /// <br>Длительность в формате чч:мм</br>
        /// </summary>
        public const string aDurationInTimeString = "DurationInTimeString";
        #endregion


        #region Pointers

        /// <summary>
        /// <br>Протокол</br>
        /// </summary>
        public const string pMovementResult = "MovementResult";
        
        /// <summary>
        /// <br>Пользователь</br>
        /// </summary>
        public const string pUsers = "Users";
        #endregion

        #region misk

        /// <summary>
        /// <br>Represent the object description name of the table in the database Metadata.</br>
        /// </summary>
        public const string ObjectDescription = @"Сведения о применении ИВЛ";

        /// <summary>
        /// <br>Represent the entity name of the object in the database Metadata.
        /// Value = AKUZ.IVL_SUMMARY_INFORMATION.</br>
        /// </summary>
        public const string _Entity = @"AKUZ.IVL_SUMMARY_INFORMATION";
        
        #endregion
        #endregion
        
        #region Constructors

        /// <summary>
        /// <br>The constructor of the object</br>
        /// </summary>
        public IVL_SUMMARY_INFORMATION() : 
            base("AKUZ.IVL_SUMMARY_INFORMATION")
        {
        }
        
        /// <summary>
        /// <br>The constructor of subclasses</br>
        /// </summary>
        protected IVL_SUMMARY_INFORMATION(string DataName) : 
            base(DataName)
        {
        }
        
        /// <summary>
        /// <br>Initialize the class with the field values</br>
        /// </summary>
        protected IVL_SUMMARY_INFORMATION(IObjectDescription od, Apartment apartment, object pkValue): 
            base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// <br>The serialization constructor of the class</br>
        /// </summary>
        protected IVL_SUMMARY_INFORMATION(SerializationInfo info, StreamingContext context) : 
            base(info, context)
        {
        }
        #endregion
        
        #region Methods

        #region public methods

        /// <summary>
        /// Factory hook that yields an IVL_SUMMARY_INFORMATION built by the three-argument
        /// protected constructor.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new IVL_SUMMARY_INFORMATION(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new IVL_SUMMARY_INFORMATION(this.DataName);
        }
        #endregion

        #region protected methods
        /// <summary>
        /// The base runs first and the Users link is written afterwards, so the current user
        /// replaces whatever the base put in Users.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Takes LocalConfiguration.CurrentUser as it is at initialization time; a later change
            // of user does not update records already initialised.
            Users = LocalConfiguration.CurrentUser;
        }
        #endregion

        #region private methods

        #endregion

        #region pubilc static methods

        /// <summary>
        /// Same routing and casting as the other GetInstance overloads: inherited static lookup
        /// without an apartment, apartment lookup with one.
        /// </summary>
        public static IVL_SUMMARY_INFORMATION GetInstance (bool isNew = true, Apartment apartment = null)
        {
            return apartment==null ? (IVL_SUMMARY_INFORMATION)GetInstance(_Entity, isNew) : (IVL_SUMMARY_INFORMATION)apartment.GetInstance (_Entity, isNew);
        }

        public static AKUZ.Entities.IVL_SUMMARY_INFORMATION GetInstance (object primaryKey, Apartment apartment = null)
        {
            return apartment==null ? (AKUZ.Entities.IVL_SUMMARY_INFORMATION)GetInstance(_Entity, primaryKey) : (AKUZ.Entities.IVL_SUMMARY_INFORMATION)apartment.GetInstance (_Entity, primaryKey);
        }
        #endregion
        
        #endregion

        #region Properties

        #region Attributes

        public GuidField IvlSummaryInformationID
        {
            get { return (GuidField)this.Fields[aIvlSummaryInformationID]; }
        }
        
        public DateTimeField DateTimeBegin
        {
            get { return (DateTimeField)this.Fields[aDateTimeBegin]; }
        }
        
        /// <summary>
        /// Duration counts seconds, as TimeSpan.FromSeconds in CalculateAttribute shows; it is the
        /// only input to DurationInTimeString.
        /// </summary>
        public IntField Duration
        {
            get { return (IntField)this.Fields[aDuration]; }
        }
        
        public ChoiceField IvlType
        {
            get { return (ChoiceField)this.Fields[chIvlType]; }
        }
        #endregion
        
        #region Pointers

        public AKUZ.Entities.MOVEMENT_RESULT MovementResult
        {
            get { return (AKUZ.Entities.MOVEMENT_RESULT)this.Fields[pMovementResult].Value;}            
            set { this.Fields[pMovementResult].Value = value; }
        }

        /// <summary>
        /// Pointer to the user record, filled by Initialize and writable through the setter like
        /// any other link.
        /// </summary>
        public AKUZ.Entities.USERS Users
        {
            get { return (AKUZ.Entities.USERS)this.Fields[pUsers].Value;}            
            set { this.Fields[pUsers].Value = value; }
        }
        #endregion
        #endregion

        #region Steps

        public new static readonly PriteTra.Expression.StepString siaIvlSummaryInformationID = new PriteTra.Expression.StepString("IvlSummaryInformationID");
        public new static readonly PriteTra.Expression.StepString siaDateTimeBegin = new PriteTra.Expression.StepString("DateTimeBegin");
        public new static readonly PriteTra.Expression.StepString siaDuration = new PriteTra.Expression.StepString("Duration");
        public new static readonly PriteTra.Expression.StepString sichIvlType = new PriteTra.Expression.StepString("IvlType");
        public new static readonly PriteTra.Expression.StepString sipMovementResult = new PriteTra.Expression.StepString("MovementResult");
        public new static readonly PriteTra.Expression.StepString sipUsers = new PriteTra.Expression.StepString("Users");

        /// <summary>
        /// Step for the calculated attribute; it has a constant but no typed property.
        /// </summary>
        public new static readonly PriteTra.Expression.StepString siaDurationInTimeString = new PriteTra.Expression.StepString("DurationInTimeString");
        #endregion

        /// <summary>
        /// IvlType codes are 1 and 2 with no 0, and Initialize sets no default, so the field keeps
        /// whatever the base gives it.
        /// </summary>
        public static class _IvlType
    {
        public const int _1 = 1;
        
        public const int _2 = 2;
        
    }
    /// <summary>
    /// Called with the field being calculated and its step. Only DurationInTimeString is computed
    /// here, and every other attribute goes to the base implementation.
    /// </summary>
    protected override void CalculateAttribute(IObjectField of, StepString step)
    {
        // The attribute is chosen by comparing its description's Name with the constant, so
        // renaming the attribute requires changing aDurationInTimeString as well.
        if (((IAttribute)of.Description).Name == aDurationInTimeString)
        {
            // Reads Duration.Value only when the field holds a value, which the ObjectField_ view
            // checks through IsNull.
            if (!((ObjectField_)Duration).IsNull)
            {
                TimeSpan time = TimeSpan.FromSeconds(Duration.Value);
                // Whole hours come from total minutes, so they do not wrap at 24. For example,
                // 90000 s is 1500 minutes, which gives 25 and prints as "25:00".
                int counttemp = (int)(time.TotalMinutes / 60);
                // Leftover minutes, truncated. For example, 5430 s is 90.5 minutes: hours
                // (int)(90.5/60) = 1 and minutes (int)(90.5%60) = 30, so the result is "01:30" and
                // the 30 seconds are dropped.
                int countmin = (int)(time.TotalMinutes % 60);
                // D2 pads to at least two digits without capping, so 100 hours prints as "100:00".
                of.Value = string.Format("{0:D2}:{1:D2}", counttemp, countmin);
            }
            else
            {
                // An empty Duration gives an empty string, not "00:00".
                of.Value = string.Empty;
            }
        }
        else
        {
            // Attributes other than DurationInTimeString go to the inherited calculation
            // unchanged.
            base.CalculateAttribute(of, step);
        }
    }
    }
}
