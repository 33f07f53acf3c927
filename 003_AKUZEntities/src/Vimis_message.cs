/*
 * Entity class for AKUZ.VIMIS_MESSAGE, a record of one message. It holds a Guid field, creation
 * and registration timestamps, and string fields for identifiers, addressing, the document text
 * and the response. It also holds byte-sized codes such as DocType and TriggerPoint, three choice
 * fields, and a CARD_NOTE reference under VimisCdaDocument. Every scalar member returns the field
 * object from the inherited Fields collection, looked up by the constants at the top, so reads and
 * writes go through that field's Value. Nested static classes name the integer codes for each
 * choice field. Instances come from GetInstance, through an Apartment when one is passed and
 * through BaseObject otherwise.
 */
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Сообщения ВИМИС
	/// </summary>
	[Serializable]
	public class VIMIS_MESSAGE : AKUZDataObject
	{
		/// <summary>
		/// The prefixes follow the kind of field: a names fields returned as field objects, ch
		/// names the ChoiceField entries, and p names the one field whose Value is a referenced
		/// object. Each string must equal the key the Fields collection uses.
		/// </summary>
		public const string aVimisMessageID = "VimisMessageID";
		public const string aCreationDateTime = "CreationDateTime";
		public const string aMessageID = "MessageID";
		public const string aVMCL = "VMCL";
		public const string aDocType = "DocType";
		public const string aDocTypeVersion = "DocTypeVersion";
		public const string aTriggerPoint = "TriggerPoint";
		public const string aDocument = "Document";
		public const string aRegistrationDateTime = "RegistrationDateTime";
		public const string aClientEntityId = "ClientEntityId";
		public const string aReplyTo = "ReplyTo";
		public const string aTo = "To";
		public const string aAction = "Action";
		public const string aFaultTo = "FaultTo";
		public const string aVimisMsgID = "VimisMsgID";
		public const string aResponse = "Response";
		public const string chMessageOwner = "MessageOwner";
		public const string chInterimMsg = "InterimMsg";
		public const string chStatus = "Status";
		public const string pVimisCdaDocument = "VimisCdaDocument";

		public VIMIS_MESSAGE() : base(_Entity) {}
		protected VIMIS_MESSAGE(string DataName) : base(DataName) {}
		protected VIMIS_MESSAGE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
		protected VIMIS_MESSAGE(SerializationInfo info, StreamingContext context) : base(info, context){}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VIMIS_MESSAGE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VIMIS_MESSAGE(this.DataName);
		}

		public PriteTra.Common.Fields.GuidField VimisMessageID
        {
            get { return (PriteTra.Common.Fields.GuidField) Fields[aVimisMessageID]; }
        }

		public PriteTra.Common.Fields.DateTimeField CreationDateTime
        {
            get { return (PriteTra.Common.Fields.DateTimeField) Fields[aCreationDateTime]; }
        }

		public PriteTra.Common.Fields.StringField MessageID
        {
            get { return (PriteTra.Common.Fields.StringField) Fields[aMessageID]; }
        }

		/// <summary>
		/// VMCL, DocType, DocTypeVersion and TriggerPoint are stored as ByteField, unlike the int
		/// codes used by the choice fields below.
		/// </summary>
		public PriteTra.Common.Fields.ByteField VMCL
        {
            get { return (PriteTra.Common.Fields.ByteField) Fields[aVMCL]; }
        }

		public PriteTra.Common.Fields.ByteField DocType
        {
            get { return (PriteTra.Common.Fields.ByteField) Fields[aDocType]; }
        }

		public PriteTra.Common.Fields.ByteField DocTypeVersion
        {
            get { return (PriteTra.Common.Fields.ByteField) Fields[aDocTypeVersion]; }
        }

		public PriteTra.Common.Fields.ByteField TriggerPoint
        {
            get { return (PriteTra.Common.Fields.ByteField) Fields[aTriggerPoint]; }
        }

		/// <summary>
		/// Document holds text in a StringField; the referenced CARD_NOTE is kept separately under
		/// VimisCdaDocument.
		/// </summary>
		public PriteTra.Common.Fields.StringField Document
        {
            get { return (PriteTra.Common.Fields.StringField) Fields[aDocument]; }
        }

		public PriteTra.Common.Fields.DateTimeField RegistrationDateTime
        {
            get { return (PriteTra.Common.Fields.DateTimeField) Fields[aRegistrationDateTime]; }
        }

		public PriteTra.Common.Fields.StringField ClientEntityId
        {
            get { return (PriteTra.Common.Fields.StringField) Fields[aClientEntityId]; }
        }

		public PriteTra.Common.Fields.StringField ReplyTo
        {
            get { return (PriteTra.Common.Fields.StringField) Fields[aReplyTo]; }
        }

		public PriteTra.Common.Fields.StringField To
        {
            get { return (PriteTra.Common.Fields.StringField) Fields[aTo]; }
        }

		public PriteTra.Common.Fields.StringField Action
        {
            get { return (PriteTra.Common.Fields.StringField) Fields[aAction]; }
        }

		public PriteTra.Common.Fields.StringField FaultTo
        {
            get { return (PriteTra.Common.Fields.StringField) Fields[aFaultTo]; }
        }

		/// <summary>
		/// VimisMsgID is a string field distinct from both the Guid in VimisMessageID and the
		/// string in MessageID; each has its own key in Fields.
		/// </summary>
		public PriteTra.Common.Fields.StringField VimisMsgID
        {
            get { return (PriteTra.Common.Fields.StringField) Fields[aVimisMsgID]; }
        }

		public PriteTra.Common.Fields.StringField Response
        {
            get { return (PriteTra.Common.Fields.StringField) Fields[aResponse]; }
        }
		/// <summary>
		/// Names for the two codes of MessageOwner, 0 and 1; the constant names carry no meaning
		/// beyond the number itself.
		/// </summary>
		public static class _MessageOwner
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		public PriteTra.Common.Fields.ChoiceField MessageOwner
        {
            get { return (PriteTra.Common.Fields.ChoiceField) Fields[chMessageOwner]; }
        }
		/// <summary>
		/// InterimMsg likewise has exactly two named codes, 0 and 1.
		/// </summary>
		public static class _InterimMsg
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		public PriteTra.Common.Fields.ChoiceField InterimMsg
        {
            get { return (PriteTra.Common.Fields.ChoiceField) Fields[chInterimMsg]; }
        }
		/// <summary>
		/// Five codes, 0 through 4, named for the Status choice field. Unlike
		/// DORVEZO_SERVICES.Status, this Status is a ChoiceField, not a boolean.
		/// </summary>
		public static class _Status
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}

		public PriteTra.Common.Fields.ChoiceField Status
        {
            get { return (PriteTra.Common.Fields.ChoiceField) Fields[chStatus]; }
        }


		/// <summary>
		/// Reads and writes the referenced CARD_NOTE through the field's Value. An empty field
		/// reads as null, and a stored object of another type throws InvalidCastException on read.
		/// </summary>
		public CARD_NOTE VimisCdaDocument
		{
			get { return (CARD_NOTE) Fields[pVimisCdaDocument].Value; }
			set { Fields[pVimisCdaDocument].Value = value; }
		}

		/// <summary>
		/// Without an Apartment the static BaseObject factory builds the instance; with one, the
		/// Apartment does. GetInstance() with no arguments asks for a new object, since isNew
		/// defaults to true.
		/// </summary>
		public static new VIMIS_MESSAGE GetInstance(bool isNew = true, Apartment apartment = null)
        {
			if (apartment == null) return (VIMIS_MESSAGE) PriteTra.Common.BaseObject.GetInstance(_Entity , isNew);
			return (VIMIS_MESSAGE) apartment.GetInstance(_Entity, isNew); 
        }

		/// <summary>
		/// The cast throws InvalidCastException if the object found for this key is not a
		/// VIMIS_MESSAGE.
		/// </summary>
		public static new VIMIS_MESSAGE GetInstance(object primaryKey, Apartment apartment = null)
        {
			if (apartment == null) return (VIMIS_MESSAGE) PriteTra.Common.BaseObject.GetInstance(_Entity , primaryKey);
			return (VIMIS_MESSAGE) apartment.GetInstance(_Entity, primaryKey);
        }

		/// <summary>
		/// Each StepString repeats the string of the constant with the same suffix, so renaming a
		/// field means changing both.
		/// </summary>
		public static readonly StepString siaVimisMessageID = new StepString("VimisMessageID");
		public static readonly StepString siaCreationDateTime = new StepString("CreationDateTime");
		public static readonly StepString siaMessageID = new StepString("MessageID");
		public static readonly StepString siaVMCL = new StepString("VMCL");
		public static readonly StepString siaDocType = new StepString("DocType");
		public static readonly StepString siaDocTypeVersion = new StepString("DocTypeVersion");
		public static readonly StepString siaTriggerPoint = new StepString("TriggerPoint");
		public static readonly StepString siaDocument = new StepString("Document");
		public static readonly StepString siaRegistrationDateTime = new StepString("RegistrationDateTime");
		public static readonly StepString siaClientEntityId = new StepString("ClientEntityId");
		public static readonly StepString siaReplyTo = new StepString("ReplyTo");
		public static readonly StepString siaTo = new StepString("To");
		public static readonly StepString siaAction = new StepString("Action");
		public static readonly StepString siaFaultTo = new StepString("FaultTo");
		public static readonly StepString siaVimisMsgID = new StepString("VimisMsgID");
		public static readonly StepString siaResponse = new StepString("Response");
		public static readonly StepString sichMessageOwner = new StepString("MessageOwner");
		public static readonly StepString sichInterimMsg = new StepString("InterimMsg");
		/// <summary>
		/// sichStatus names this class's choice field Status, which is not the same field as the
		/// boolean Status in DORVEZO_SERVICES.
		/// </summary>
		public static readonly StepString sichStatus = new StepString("Status");
		public static readonly StepString sipVimisCdaDocument = new StepString("VimisCdaDocument");

		public const string ObjectDescription = "Сообщения ВИМИС";
		public const string _Entity = "AKUZ.VIMIS_MESSAGE";
	}
}
