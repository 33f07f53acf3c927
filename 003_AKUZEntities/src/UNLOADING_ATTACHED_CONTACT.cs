/*
 * Defines a serializable data object holding a contact string and a TYPE choice, tied to an
 * UNLOADING_ATTACHED_DATA object through a reference field. Besides the usual field accessors and
 * GetInstance overloads, it overrides DefineCommands to drop the base class's new-object and
 * delete-object commands from the command list built for it.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;
 
namespace AKUZ.Entities
{
	[Serializable]
	public class UNLOADING_ATTACHED_CONTACT : AKUZDataObject
	{
		public const string aUnloadingAttachedContactID 		= "UnloadingAttachedContactID";
		public const string aCONTACT 		= "CONTACT";
		public const string chTYPE 		= "TYPE";
		public const string pUnloadingAttachedData 		= "UnloadingAttachedData";

		public const string ObjectDescription = "Выгрузка прикрепленных в МО контакты";
		public const string _Entity = "AKUZ.UNLOADING_ATTACHED_CONTACT";

		public UNLOADING_ATTACHED_CONTACT() : base(_Entity)
		{
		}
		protected UNLOADING_ATTACHED_CONTACT(string DataName) : base(DataName)
		{
		}
		
		protected UNLOADING_ATTACHED_CONTACT(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{
		}

		protected UNLOADING_ATTACHED_CONTACT(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new UNLOADING_ATTACHED_CONTACT(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new UNLOADING_ATTACHED_CONTACT(DataName);
		}

		public GuidField UnloadingAttachedContactID
		{
			get
			{
				return (GuidField)(this.Fields[aUnloadingAttachedContactID]);
			}
		}

		/// <summary>
		/// Returns the StringField stored under the key "CONTACT", so the text is read and set
		/// through that field object.
		/// </summary>
		public StringField CONTACT
		{
			get
			{
				return (StringField)(this.Fields[aCONTACT]);
			}
		}

		public ChoiceField TYPE
		{
			get
			{
				return (ChoiceField)(this.Fields[chTYPE]);
			}
		}

		public UNLOADING_ATTACHED_DATA UnloadingAttachedData
		{
			get
			{
				return (UNLOADING_ATTACHED_DATA)(this.Fields[pUnloadingAttachedData].Value);
			}
			set
			{
				this.Fields[pUnloadingAttachedData].Value = value;
			}
		}

		
		/// <summary>
		/// A true isNew is the default. With an apartment, the call goes to that Apartment's
		/// GetInstance, and the result is cast, throwing InvalidCastException if it is not this
		/// type.
		/// </summary>
		public static UNLOADING_ATTACHED_CONTACT GetInstance(bool isNew = true, Apartment apartment = null) {
		    if (apartment == null) {
		        return (UNLOADING_ATTACHED_CONTACT)GetInstance(UNLOADING_ATTACHED_CONTACT._Entity, isNew);
		    } else {
		        return (UNLOADING_ATTACHED_CONTACT)apartment.GetInstance(UNLOADING_ATTACHED_CONTACT._Entity, isNew);
		    }
		}
		
		public static UNLOADING_ATTACHED_CONTACT GetInstance(object primaryKey, Apartment apartment = null) {
		    if (apartment == null) {
		        return (UNLOADING_ATTACHED_CONTACT)GetInstance(UNLOADING_ATTACHED_CONTACT._Entity, primaryKey);
		    } else {
		        return (UNLOADING_ATTACHED_CONTACT)apartment.GetInstance(UNLOADING_ATTACHED_CONTACT._Entity, primaryKey);
		    }
		}
		
		public static readonly StepString siaUnloadingAttachedContactID = new StepString(aUnloadingAttachedContactID);
		public static readonly StepString siaCONTACT = new StepString(aCONTACT);
		public static readonly StepString sichTYPE = new StepString(chTYPE);
		public static readonly StepString sipUnloadingAttachedData = new StepString(pUnloadingAttachedData);
		
				
		/// <summary>
		/// Integer values for the TYPE choice field, 1 through 4, with no constant for 0.
		/// </summary>
		public static class _TYPE{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		
		public override void DefineCommands (CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
		{
			// The base call runs first so that the removals below see everything it added to the
			// collection.
			base.DefineCommands (collection, bo, context, requestType);
			
			// Removal is by name, using the names held as constants on BaseObject. It applies
			// whatever bo, context or requestType are, since none of them is checked here.
			collection.RemoveByName(PriteTra.Common.BaseObject.NewObjectCommandName);
			collection.RemoveByName(PriteTra.Common.BaseObject.DeleteObjectCommandName);
		}
	}
}
