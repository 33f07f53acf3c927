/*
 * Defines the child record of FRVICH_HIV_EPID's contact list, holding an ID, a Contact string and
 * a FrvichHivEpid link back to its parent, all kept in the inherited Fields collection. Objects
 * are obtained through GetInstance by entity name, either globally or within an Apartment. This
 * class does not override Initialize and has no new-object flag.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using Common = PriteTra.Common;

namespace AKUZ.Entities
{
    [Serializable()]
    public class FRVICH_HIV_EPID_CONTACT : AKUZDataObject
    {
		#region ' Descriptions '

			public const string aFrvichHivEpidContactID	= "FrvichHivEpidContactID";
			public static readonly StepString siaFrvichHivEpidContactID	= new StepString(aFrvichHivEpidContactID);

			/// <summary>
			/// Contact is a plain string field; the class puts no format or length rule on it.
			/// </summary>
			public const string aContact	= "Contact";
			public static readonly StepString siaContact	= new StepString(aContact);

			/// <summary>
			/// The p prefix marks the parent link, whose field Value holds the owning
			/// FRVICH_HIV_EPID.
			/// </summary>
			public const string pFrvichHivEpid = "FrvichHivEpid";
			public static readonly StepString sipFrvichHivEpid = new StepString(pFrvichHivEpid);
			
			
			public const string ObjectDescription = "УНРЗ контакта ФРВИЧ";
			public const string _Entity = "AKUZ.FRVICH_HIV_EPID_CONTACT";

		#endregion ' Descriptions '
			
		#region ' Constructors & destructor '

			public FRVICH_HIV_EPID_CONTACT() : base("AKUZ.FRVICH_HIV_EPID_CONTACT") {}
			protected FRVICH_HIV_EPID_CONTACT(string DataName) : base(DataName) {}
			protected FRVICH_HIV_EPID_CONTACT(IObjectDescription od, Apartment apartment, object pkValue) 
				: base(od, apartment, pkValue) {}
			
			protected FRVICH_HIV_EPID_CONTACT(SerializationInfo info, StreamingContext context) : base(info, context) {}

			protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
			{
				return new FRVICH_HIV_EPID_CONTACT(od, apartment, pkValue);
			}
			/// <summary>
			/// Builds a blank object with this object's DataName, so the base's hook yields this
			/// class.
			/// </summary>
			protected override BaseObject KernelGetObject() 
			{
				return new FRVICH_HIV_EPID_CONTACT(DataName);
			}

		#endregion ' Constructors & destructor '

		#region ' Properties '

			public Common.Fields.GuidField FrvichHivEpidContactID
			{
				get { return (Common.Fields.GuidField)Fields[aFrvichHivEpidContactID]; }
			}

			public Common.Fields.StringField Contact
			{
				get { return (Common.Fields.StringField)Fields[aContact]; }
			}

			/// <summary>
			/// A null Value casts to null, so a contact not yet attached to a parent reads as null
			/// here.
			/// </summary>
			public FRVICH_HIV_EPID FrvichHivEpid
			{
				get { return (FRVICH_HIV_EPID)Fields[pFrvichHivEpid].Value; }
				set { Fields[pFrvichHivEpid].Value = value; }
			}

		#endregion ' Properties '

		#region ' Data access methods '

			public static FRVICH_HIV_EPID_CONTACT GetInstance(bool isNew = true, Apartment apartment = null) 
			{
				return 
					apartment == null ?
						(FRVICH_HIV_EPID_CONTACT)GetInstance(_Entity, isNew) :
						(FRVICH_HIV_EPID_CONTACT)apartment.GetInstance(_Entity, isNew);
			}

			/// <summary>
			/// With apartment null the static base lookup by key is used, otherwise the
			/// apartment's.
			/// </summary>
			public static FRVICH_HIV_EPID_CONTACT GetInstance(object primaryKey, Apartment apartment = null) 
			{
				return 
					apartment == null ?
						(FRVICH_HIV_EPID_CONTACT)GetInstance(_Entity, primaryKey) :
						(FRVICH_HIV_EPID_CONTACT)apartment.GetInstance(_Entity, primaryKey);
			}

		#endregion ' Data access methods '
	} // public class
} // namespace
