/*
 * Defines a notification entity that derives from FILE and is registered as
 * "AKUZ.TFOMS_SCHET_NOTIFICATION". It stores an edit timestamp and a link to a SCHET object, both
 * reached by name through the inherited Fields collection. The factory hooks and GetInstance
 * helpers return this subtype, directly or through an Apartment. On initialization, a new object
 * is stamped with the local configuration's current time and a fixed save-location value.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities 
{
    [Serializable]
    public class TFOMS_SCHET_NOTIFICATION : FILE 
    {
        public const string aEditDateTime	= "EditDateTime";
        public const string pSchet			= "Schet";

        public const string ObjectDescription = "Уведомление ТФОМС";
        /// <summary>
        /// The public constructor and both GetInstance overloads use this name to identify the
        /// entity kind.
        /// </summary>
        public const string _Entity			= "AKUZ.TFOMS_SCHET_NOTIFICATION";
        
        public TFOMS_SCHET_NOTIFICATION() : base(_Entity) 
		{
		}
        protected TFOMS_SCHET_NOTIFICATION(string DataName) : base(DataName) 
		{
		}

        protected TFOMS_SCHET_NOTIFICATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{
		}

        /// <summary>
        /// This factory hook builds this subtype with the given description, apartment and key, so
        /// the GetInstance casts hold.
        /// </summary>
        protected override BaseObject	KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TFOMS_SCHET_NOTIFICATION(od, apartment, pkValue);
		}

        protected override BaseObject	KernelGetObject()
		{
			return new TFOMS_SCHET_NOTIFICATION(DataName);
		}

        protected TFOMS_SCHET_NOTIFICATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
        {
        }

        public DateTimeField EditDateTime => (DateTimeField)Fields[aEditDateTime];
		
        public SCHET
			Schet
        {
            // A null value casts to null; any value that is not a SCHET throws
            // InvalidCastException.
            get => (SCHET)Fields[pSchet].Value;
            set => Fields[pSchet].Value = value;
        }
		
		/// <summary>
		/// With a null apartment the inherited static lookup serves the request; otherwise the
		/// apartment does. A result of another type fails the cast.
		/// </summary>
		public new static	TFOMS_SCHET_NOTIFICATION GetInstance(	bool				isNew		= true, 
                                                                    Apartment			apartment	= null)
        {
			if (apartment == null)
            {
                return (TFOMS_SCHET_NOTIFICATION)GetInstance(_Entity, isNew);
            }
            else
            {
                return (TFOMS_SCHET_NOTIFICATION)apartment.GetInstance(_Entity, isNew);
            }
        }

        public new static	TFOMS_SCHET_NOTIFICATION GetInstance(	object				primaryKey, 
                                                                    Apartment			apartment	= null) 
        {
			if (apartment == null)
            {
                return (TFOMS_SCHET_NOTIFICATION)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (TFOMS_SCHET_NOTIFICATION)apartment.GetInstance(_Entity, primaryKey);
            }
        }

    #region __________Структура и список заказчика__________

        public static readonly StepString siaEditDateTime = new StepString(aEditDateTime);
        public static readonly StepString sipSchet = new StepString(pSchet);
        #region Project
        /// <summary>
        /// base.Initialize runs first, so the two assignments below are applied after whatever the
        /// base sets and take precedence over it.
        /// </summary>
        protected override void Initialize ()
        {
            base.Initialize();
            // The timestamp comes from LocalConfiguration, not from the system clock directly.
            EditDateTime.Value = LocalConfiguration.GetDateTime();
			SaveFileLocation.Value = 1;
        }
        #endregion
        #endregion
    }
}
