/*
 * Defines a notification entity that derives from FILE and is registered under the entity name
 * "AKUZ.TFOMS_HSCHET_NOTIFICATION". It exposes two stored fields: an edit timestamp and a link to
 * an HSCHET object. Both are read from the inherited Fields collection by name. The
 * KernelGetObject overrides and the GetInstance helpers make the framework hand back objects of
 * this subtype, either through the class itself or through a given Apartment. DefineCommands
 * attaches a default command that opens the object's form.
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
    public class TFOMS_HSCHET_NOTIFICATION : FILE 
    {
        /// <summary>
        /// These names are the keys into Fields; the properties and the StepString members below
        /// rely on these exact strings.
        /// </summary>
        public const string aEditDateTime	= "EditDateTime";
        public const string pSchet			= "Schet";

        public const string ObjectDescription	= "Уведомление ТФОМС";
        /// <summary>
        /// The public constructor passes this name to the base, and both GetInstance overloads use
        /// it to request objects of this kind.
        /// </summary>
        public const string _Entity				= "AKUZ.TFOMS_HSCHET_NOTIFICATION";
        
        public TFOMS_HSCHET_NOTIFICATION() : base(_Entity) 
		{
		}
        protected TFOMS_HSCHET_NOTIFICATION(string DataName) : base(DataName) 
		{
		}

        protected TFOMS_HSCHET_NOTIFICATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{
		}

        /// <summary>
        /// This factory hook builds this subtype with the given description, apartment and key,
        /// which lets the casts in GetInstance succeed.
        /// </summary>
        protected override BaseObject	KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TFOMS_HSCHET_NOTIFICATION(od, apartment, pkValue);
		}

        protected override BaseObject	KernelGetObject()
		{
			return new TFOMS_HSCHET_NOTIFICATION(DataName);
		}

        /// <summary>
        /// Deserialization constructor; it only forwards the stored data to the base.
        /// </summary>
        protected TFOMS_HSCHET_NOTIFICATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
        {
        }


        /// <summary>
        /// This is a direct cast, so a field of another type under this name throws
        /// InvalidCastException.
        /// </summary>
        public DateTimeField EditDateTime => (DateTimeField)Fields[aEditDateTime];

        public HSCHET
			Schet
        {
            // A null value casts to null; a stored value that is not an HSCHET throws
            // InvalidCastException.
            get => (HSCHET)Fields[pSchet].Value;
            set => Fields[pSchet].Value = value;
        }


        public new static	TFOMS_HSCHET_NOTIFICATION GetInstance(	bool				isNew		= true, 
                                                                    Apartment			apartment	= null)
        {
			// Without an apartment the inherited static lookup is used; otherwise the apartment
			// resolves the instance, which scopes the object to it.
			if (apartment == null)
            {
                return (TFOMS_HSCHET_NOTIFICATION)GetInstance(_Entity, isNew);
            }
            else
            {
                return (TFOMS_HSCHET_NOTIFICATION)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// This overload loads an existing object by primary key, routed the same way as the isNew
        /// overload.
        /// </summary>
        public new static	TFOMS_HSCHET_NOTIFICATION GetInstance(	object				primaryKey, 
                                                                    Apartment			apartment	= null) 
        {
			if (apartment == null)
            {
                return (TFOMS_HSCHET_NOTIFICATION)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (TFOMS_HSCHET_NOTIFICATION)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // Adds one default open-form command to every command set, with its icon taken from a
            // resource in VCLib.Client.
            collection.AddToAll( ProcessCommand.CreateForObjectDefault( OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open), "VCLib.Client" , "VCLib.Client.DbControls.Icons.Properties.ico" );
        }

    #region __________Структура и список заказчика__________

        /// <summary>
        /// Expression-step wrappers for the two field names, created once when the class is
        /// initialized.
        /// </summary>
        public static readonly StepString siaEditDateTime = new StepString(aEditDateTime);
        public static readonly StepString sipSchet = new StepString(pSchet);
        #endregion
    }
}
