/*
 * Defines an entity holding a Guid key, several string fields and one date field, along with the
 * name constant of a register-record reference field. Every typed property reads Fields by its
 * name constant and casts the field object. The property's type must therefore match how the field
 * is defined for this entity, or the cast throws. Creation goes through GetInstance with the
 * entity name in _Entity, delegating either to the base or to a supplied Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	[Serializable]
	public class HEARING_AID_DOCUMENT : AKUZDataObject
	{
		public const string aHearingAidDocumentID = "HearingAidDocumentID";
		public static readonly StepString siaHearingAidDocumentID = new StepString(aHearingAidDocumentID);
		
		public const string akodsz = "kodsz";
		public static readonly StepString siakodsz = new StepString(akodsz);
		
		public const string akateg = "kateg";
		public static readonly StepString siakateg = new StepString(akateg);
		
		public const string acat = "cat";
		public static readonly StepString siacat = new StepString(acat);
		
		public const string adatkateg = "datkateg";
		public static readonly StepString siadatkateg = new StepString(adatkateg);
		
		public const string aser_ud = "ser_ud";
		public static readonly StepString siaser_ud = new StepString(aser_ud);
		
		public const string anom_ud = "nom_ud";
		public static readonly StepString sianom_ud = new StepString(anom_ud);
		
		public const string pHearingAidRegisterRecord = "HearingAidRegisterRecord";
		public static readonly StepString sipHearingAidRegisterRecord = new StepString(pHearingAidRegisterRecord);
		
		public HEARING_AID_DOCUMENT() : base(_Entity)
		{}
	
		protected HEARING_AID_DOCUMENT(string DataName) : base(DataName) 
		{}
	
		protected HEARING_AID_DOCUMENT(IObjectDescription od , Apartment apartment, object pkValue) : base(od , apartment, pkValue) 
		{}
	
		protected HEARING_AID_DOCUMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
		
		/// <summary>
		/// Both KernelGetObject overrides build a new HEARING_AID_DOCUMENT so the base can produce
		/// this concrete type. One builds it from a description, an Apartment and a key; the other
		/// builds it from the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od , Apartment apartment, object pkValue) 
		{
			return new HEARING_AID_DOCUMENT(od , apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{   
		 	return new HEARING_AID_DOCUMENT(DataName);
		}
		
		public GuidField HearingAidDocumentID
		{   
		 	get{ return (GuidField)Fields[aHearingAidDocumentID]; }
		}
		
		/// <summary>
		/// kodsz, kateg and cat return StringField objects rather than string values. Reading or
		/// writing the text goes through the field.
		/// </summary>
		public StringField kodsz
		{   
		 	get{ return (StringField)Fields[akodsz]; }
		}
		
		public StringField kateg
		{   
		 	get{ return (StringField)Fields[akateg]; }
		}
		
		public StringField cat
		{   
		 	get{ return (StringField)Fields[acat]; }
		}
		
		/// <summary>
		/// datkateg is the only date field here. Like the others, it is returned as a field object,
		/// here a DateTimeField.
		/// </summary>
		public DateTimeField datkateg
		{   
		 	get{ return (DateTimeField)Fields[adatkateg]; }
		}
		
		public StringField ser_ud
		{   
		 	get{ return (StringField)Fields[aser_ud]; }
		}
		
		public StringField nom_ud
		{   
		 	get{ return (StringField)Fields[anom_ud]; }
		}
		
		public const string ObjectDescription = "Документ, подтверждающий льготу по слухо- и зубопротезированию";
		public const string _Entity = "AKUZ.HEARING_AID_DOCUMENT";

		/// <summary>
		/// A call with no arguments resolves here with isNew = true. A non-null Apartment moves the
		/// lookup into that apartment.
		/// </summary>
		public static HEARING_AID_DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (HEARING_AID_DOCUMENT)GetInstance(_Entity, isNew) : (HEARING_AID_DOCUMENT)apartment.GetInstance(_Entity, isNew);
		}
		
		public static HEARING_AID_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (HEARING_AID_DOCUMENT)GetInstance(_Entity, primaryKey) : (HEARING_AID_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		
	}
}
