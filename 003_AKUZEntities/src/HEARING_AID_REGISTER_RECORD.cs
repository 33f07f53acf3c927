/*
 * Defines a register-record entity with a Guid key, text fields, four date fields, an integer
 * field and a child list named HearingAidDocuments. All values live in the inherited Fields
 * collection and are reached through the name constants. Each typed property casts the stored
 * field object to its declared field class. Instances come from the two GetInstance overloads,
 * which pass _Entity to the base lookup or to a supplied Apartment and cast the result back to
 * this class.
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
	public class HEARING_AID_REGISTER_RECORD : AKUZDataObject
	{
		/// <summary>
		/// Each const below is the Fields key for one field. Its si-prefixed StepString is
		/// constructed from that same const, so both always carry identical text.
		/// </summary>
		public const string aHearingAidRegisterRecordID = "HearingAidRegisterRecordID";
		public static readonly StepString siaHearingAidRegisterRecordID = new StepString(aHearingAidRegisterRecordID);
		
		public const string akodsz = "kodsz";
		public static readonly StepString siakodsz = new StepString(akodsz);
		
		public const string asnils = "snils";
		public static readonly StepString siasnils = new StepString(asnils);
		
		public const string afam = "fam";
		public static readonly StepString siafam = new StepString(afam);
		
		public const string aim = "im";
		public static readonly StepString siaim = new StepString(aim);
		
		public const string aot = "ot";
		public static readonly StepString siaot = new StepString(aot);
		
		public const string adrod = "drod";
		public static readonly StepString siadrod = new StepString(adrod);
		
		public const string adate_rb = "date_rb";
		public static readonly StepString siadate_rb = new StepString(adate_rb);
		
		public const string adate_re = "date_re";
		public static readonly StepString siadate_re = new StepString(adate_re);
		
		public const string adate_ri = "date_ri";
		public static readonly StepString siadate_ri = new StepString(adate_ri);
		
		public const string au_type = "u_type";
		public static readonly StepString siau_type = new StepString(au_type);
		
		public const string cHearingAidDocuments = "HearingAidDocuments";
		public static readonly StepString sicHearingAidDocuments = new StepString(cHearingAidDocuments);
		
		/// <summary>
		/// Passing _Entity binds a directly constructed record to the same entity name that
		/// GetInstance uses.
		/// </summary>
		public HEARING_AID_REGISTER_RECORD() : base(_Entity)
		{}
	
		protected HEARING_AID_REGISTER_RECORD(string DataName) : base(DataName) 
		{}
	
		protected HEARING_AID_REGISTER_RECORD(IObjectDescription od , Apartment apartment, object pkValue) : base(od , apartment, pkValue) 
		{}
	
		protected HEARING_AID_REGISTER_RECORD(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
		
		protected override BaseObject KernelGetObject(IObjectDescription od , Apartment apartment, object pkValue) 
		{
			return new HEARING_AID_REGISTER_RECORD(od , apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{   
		 	return new HEARING_AID_REGISTER_RECORD(DataName);
		}
		
		public GuidField HearingAidRegisterRecordID
		{   
		 	get{ return (GuidField)Fields[aHearingAidRegisterRecordID]; }
		}
		
		public StringField kodsz
		{   
		 	get{ return (StringField)Fields[akodsz]; }
		}
		
		public StringField snils
		{   
		 	get{ return (StringField)Fields[asnils]; }
		}
		
		public StringField fam
		{   
		 	get{ return (StringField)Fields[afam]; }
		}
		
		public StringField im
		{   
		 	get{ return (StringField)Fields[aim]; }
		}
		
		public StringField ot
		{   
		 	get{ return (StringField)Fields[aot]; }
		}
		
		/// <summary>
		/// drod, date_rb, date_re and date_ri are each returned as a DateTimeField object. No
		/// ordering between these dates is checked in this class.
		/// </summary>
		public DateTimeField drod
		{   
		 	get{ return (DateTimeField)Fields[adrod]; }
		}
		
		public DateTimeField date_rb
		{   
		 	get{ return (DateTimeField)Fields[adate_rb]; }
		}
		
		public DateTimeField date_re
		{   
		 	get{ return (DateTimeField)Fields[adate_re]; }
		}
		
		public DateTimeField date_ri
		{   
		 	get{ return (DateTimeField)Fields[adate_ri]; }
		}
		
		/// <summary>
		/// u_type is an IntField, and this class names none of its values.
		/// </summary>
		public IntField u_type
		{   
		 	get{ return (IntField)Fields[au_type]; }
		}
		
		/// <summary>
		/// Returns the ChildList held in Fields under cHearingAidDocuments. The cast throws
		/// InvalidCastException if that field is defined with another type.
		/// </summary>
		public ChildList HearingAidDocuments
		{
			get{ return (ChildList)Fields[cHearingAidDocuments]; }
		}
		
		public const string ObjectDescription = "Запись регистра по слухо- и зубопротезированию";
		public const string _Entity = "AKUZ.HEARING_AID_REGISTER_RECORD";

		public static HEARING_AID_REGISTER_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (HEARING_AID_REGISTER_RECORD)GetInstance(_Entity, isNew) : (HEARING_AID_REGISTER_RECORD)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// GetInstance(null) lands here, since null converts to object but not to bool. With a
		/// non-null Apartment, the lookup runs in that apartment instead of the base.
		/// </summary>
		public static HEARING_AID_REGISTER_RECORD GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (HEARING_AID_REGISTER_RECORD)GetInstance(_Entity, primaryKey) : (HEARING_AID_REGISTER_RECORD)apartment.GetInstance(_Entity, primaryKey);
		}
		
	}
}
