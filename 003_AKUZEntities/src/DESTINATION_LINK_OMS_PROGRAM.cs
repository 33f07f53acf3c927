/*
 * Defines a stored record entity with an ID, a DateBegin and DateEnd pair, the VidOplatiy choice
 * field and references to LpuMain and Region. Every property looks its field up in Fields by a
 * string key constant. Static GetInstance overloads create or load an instance, either through the
 * base class or inside a given Apartment.
 */
using System;
using System.Runtime.Serialization;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;


namespace AKUZ.Entities
{
    [Serializable]
    public class DESTINATION_LINK_OMS_PROGRAM : AKUZDataObject
    {
		///<summary>
		///Услуга 
		///</summary>

		#region атрибуты

		public const string aDestinationLinkOmsProgramID = "DestinationLinkOmsProgramID";
		/// <summary>
		/// Each a-constant is a field key in Fields; the sia- StepString wraps the same name for
		/// use in expression Paths.
		/// </summary>
		public static readonly StepString siaDestinationLinkOmsProgramID = new StepString(aDestinationLinkOmsProgramID);
		public const string aDateBegin = "DateBegin";
		public static readonly StepString siaDateBegin = new StepString(aDateBegin);
		public const string aDateEnd = "DateEnd";
		public static readonly StepString siaDateEnd = new StepString(aDateEnd);

		#endregion

		#region константы выбора

		#region Вид оплаты

		/// <summary>
		/// The allowed integer values of the VidOplatiy choice field.
		/// </summary>
		public static class _VidOplatiy
		{			
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;		}

		/// <summary>
		/// Key under which the VidOplatiy choice field is stored in Fields.
		/// </summary>
		public const string chVidOplatiy = "VidOplatiy";
		public static readonly StepString sichVidOplatiy = new StepString("VidOplatiy");


		#endregion

		#endregion

		#region шаги для когда мы имеем дело с типом графом и объектом
		
		/// <summary>
		/// Keys of the two reference fields; the sip- StepStrings are the matching path steps.
		/// </summary>
		public const string pLpuMain = "LpuMain";
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public const string pRegion = "Region";
		public static readonly StepString sipRegion = new StepString(pRegion);
		#endregion
		
		/// <summary>
		/// The public constructor binds the object to the same entity name that _Entity holds.
		/// </summary>
		public DESTINATION_LINK_OMS_PROGRAM():base("AKUZ.DESTINATION_LINK_OMS_PROGRAM")
        {
        }

        protected DESTINATION_LINK_OMS_PROGRAM(string DataName) : base(DataName)
        {
        }

        protected DESTINATION_LINK_OMS_PROGRAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected DESTINATION_LINK_OMS_PROGRAM (SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Lets the framework build this concrete type for a description, apartment and primary
        /// key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DESTINATION_LINK_OMS_PROGRAM(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new DESTINATION_LINK_OMS_PROGRAM(DataName);
        }

        public const string ObjectDescription = @"Услуга ";
        public const string _Entity = "AKUZ.DESTINATION_LINK_OMS_PROGRAM";

        #region здесь поля и имеющие типом узел дерева


        /// <summary>
        /// Field properties return the field objects, so values are read and written through
        /// .Value.
        /// </summary>
        public GuidField DestinationLinkOmsProgramID
        {
            get
            {
                return (GuidField)((IObjectField)Fields [aDestinationLinkOmsProgramID]);
            }
        }

        /// <summary>
        /// Nothing here requires DateBegin to be before DateEnd.
        /// </summary>
        public DateTimeField DateBegin
        {
            get
            {
                return (DateTimeField)((IObjectField)Fields [aDateBegin]);
            }
        }

        public DateTimeField DateEnd
        {
            get
            {
                return (DateTimeField)((IObjectField)Fields [aDateEnd]);
            }
        }

        #endregion

        #region Вид оплаты

        public ChoiceField VidOplatiy
        {
            get
            {
                return (ChoiceField)((IObjectField)Fields [chVidOplatiy]);
            }
        }


        #endregion

        #region свойства для связей (ссылка и множество)

        /// <summary>
        /// Reads and writes the referenced object through the field's Value, casting it to the
        /// entity type on read.
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get
            {
                return (LPU_MAIN)((IObjectField)Fields [pLpuMain]).Value;
            }

            set
            {
                ((IObjectField)Fields [pLpuMain]).Value = value;
            }
        }

        public REGION Region
        {
            get
            {
                return (REGION)((IObjectField)Fields [pRegion]).Value;
            }

            set
            {
                ((IObjectField)Fields [pRegion]).Value = value;
            }
        }


        #endregion

		#region Получение одного экземпляра класса

        /// <summary>
        /// `new` hides the base GetInstance. Without an apartment, the base static overload
        /// resolves _Entity; otherwise the apartment creates the object.
        /// </summary>
        public new static DESTINATION_LINK_OMS_PROGRAM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (DESTINATION_LINK_OMS_PROGRAM)GetInstance(_Entity, isNew);
            else
                return (DESTINATION_LINK_OMS_PROGRAM)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key, using the same apartment rule as the overload above.
        /// </summary>
        public new static DESTINATION_LINK_OMS_PROGRAM GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (DESTINATION_LINK_OMS_PROGRAM)GetInstance(_Entity, primaryKey);
            else
                return (DESTINATION_LINK_OMS_PROGRAM)apartment.GetInstance(_Entity, primaryKey);
        }

		#endregion
    }
}
