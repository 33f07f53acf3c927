/*
 * Defines the conscript consultation event entity, a CONSULTATION_EVENT that adds an Employment
 * choice field and its typed factory methods. On initialization it takes the event purpose from
 * the enum holder and creates a new military direction in the same apartment. The direction
 * carries the main LPU and the same purpose, and it is attached as the event's Direction.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;

namespace AKUZ.Entities
{
/// <summary>
/// Случай обращения призывника
/// </summary>  
	[Serializable]
	public class CONSCRIPT_CONSULTATION_EVENT : CONSULTATION_EVENT
	{

        #region Constants
		/// <summary>
		/// Key under which the Employment field is stored in Fields. sichEmployment wraps the same
		/// name as a StepString path.
		/// </summary>
		public const string chEmployment = "Employment";

	    public const string ObjectDescription = "Случай обращения призывника";

	    /// <summary>
	    /// Registered entity name passed to GetInstance. It must match the name the public
	    /// constructor gives to its base.
	    /// </summary>
	    public const string _Entity = "AKUZ.CONSCRIPT_CONSULTATION_EVENT";

	    #endregion Constants

	    #region Constructors
		public CONSCRIPT_CONSULTATION_EVENT() : base("AKUZ.CONSCRIPT_CONSULTATION_EVENT")
		{
		}
		protected CONSCRIPT_CONSULTATION_EVENT(string DataName) : base(DataName)
		{
		}
		protected CONSCRIPT_CONSULTATION_EVENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected CONSCRIPT_CONSULTATION_EVENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Выполняет создание экземпляра объекта
        /// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		    CONSCRIPT_CONSULTATION_EVENT conscriptConsultationEvent;
			conscriptConsultationEvent = new CONSCRIPT_CONSULTATION_EVENT(od, apartment, pkValue);
			return conscriptConsultationEvent;
		}
        /// <summary>
        /// Builds a fresh instance with this object's DataName through the protected string
        /// constructor.
        /// </summary>
        protected override BaseObject KernelGetObject()
		{
            CONSCRIPT_CONSULTATION_EVENT conscriptConsultationEvent;
            conscriptConsultationEvent = new CONSCRIPT_CONSULTATION_EVENT(DataName);
            return conscriptConsultationEvent;
		}
		#endregion Constructors

 		#region Fields

		public ChoiceField Employment
		{
			get { return (ChoiceField)Fields[chEmployment];}
		}




		#endregion Fields

		#region Static Methods
		/// <summary>
		/// With no apartment, the inherited static GetInstance resolves the entity; otherwise the
		/// apartment does. The cast throws if the registered entity is not this type.
		/// </summary>
		public static  CONSCRIPT_CONSULTATION_EVENT GetInstance(bool isNew = true, Apartment apartment = null) 
		{
		    if (apartment == null) 
		        return (CONSCRIPT_CONSULTATION_EVENT) GetInstance(_Entity, isNew);

		    return (CONSCRIPT_CONSULTATION_EVENT) apartment.GetInstance(_Entity, isNew);
		}

		public static  CONSCRIPT_CONSULTATION_EVENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
                return (CONSCRIPT_CONSULTATION_EVENT)GetInstance(_Entity, primaryKey);
            return (CONSCRIPT_CONSULTATION_EVENT)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Static Methods

        #region Constants Steps

        public static readonly StepString sichEmployment = new StepString("Employment");



        /// <summary>
        /// Заключение о трудоустройстве (при обращении по п 20)
        /// </summary>
		public static class _Employment
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}

        #endregion Constants Steps
        #region Methods
        protected override void Initialize()
		{
			base.Initialize();
			// Purpose code 2 of "DirectionPerpose" in this apartment. It is set first because it
			// is copied into the direction below.
			EventPerpose = BaseEnumHolder.CurrentHolder["DirectionPerpose", 2, Apartment];
			// The true flag follows the isNew pattern of GetInstance, so each initialized event
			// gets its own new direction in the event's apartment.
			MILITARY_DIRECTION militaryDirection = (MILITARY_DIRECTION)Apartment.GetInstance("AKUZ.MILITARY_DIRECTION", true);
			militaryDirection.Lpu = LocalConfiguration.LpuMain;
			militaryDirection.Perpose = EventPerpose;
			Direction = militaryDirection;
		}
        #endregion Methods
	}
}
