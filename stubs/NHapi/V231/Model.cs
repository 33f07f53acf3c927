// Stand-in for NHapi (see NHapi.csproj): the HL7 v2.3.1 patient message ADT^A01 (also sent as A08) with the data
// types and segments it uses. Only the fields up to the last one that a caller names are typed; the others are plain
// text.
using NHapi.Base.Model;

namespace NHapi.Model.V231.Datatype
{
	/// <summary>String data.</summary>
	public class ST : AbstractPrimitive
	{
		public ST(IMessage message) : base(message)
		{
		}
	}

	/// <summary>A coded value from an HL7 table.</summary>
	public class ID : AbstractPrimitive
	{
		public ID(IMessage message) : base(message)
		{
		}
	}

	/// <summary>A coded value from a user-defined table.</summary>
	public class IS : AbstractPrimitive
	{
		public IS(IMessage message) : base(message)
		{
		}
	}

	/// <summary>The time of a time stamp (yyyyMMddHHmmss+HHMM).</summary>
	public class TSComponentOne : AbstractDateTime
	{
		public TSComponentOne(IMessage message) : base(message)
		{
		}
	}

	/// <summary>Time stamp: the time and its precision.</summary>
	public class TS : AbstractComposite
	{
		public TS(IMessage message) : base(message, m => new TSComponentOne(m), m => new ST(m))
		{
		}

		public TSComponentOne TimeOfAnEvent => GetComponent<TSComponentOne>(0);
		public ST DegreeOfPrecision => GetComponent<ST>(1);
	}

	/// <summary>Hierarchic designator: an application, facility or assigning authority.</summary>
	public class HD : AbstractComposite
	{
		public HD(IMessage message) : base(message, m => new IS(m), m => new ST(m), m => new ID(m))
		{
		}

		public IS NamespaceID => GetComponent<IS>(0);
		public ST UniversalID => GetComponent<ST>(1);
		public ID UniversalIDType => GetComponent<ID>(2);
	}

	/// <summary>Message type: type, trigger event and structure.</summary>
	public class CM_MSG : AbstractComposite
	{
		public CM_MSG(IMessage message) : base(message, m => new ID(m), m => new ID(m), m => new ID(m))
		{
		}

		public ID MessageType => GetComponent<ID>(0);
		public ID TriggerEvent => GetComponent<ID>(1);
		public ID MessageStructure => GetComponent<ID>(2);
	}

	/// <summary>Processing type: the processing id (P, D, T) and mode.</summary>
	public class PT : AbstractComposite
	{
		public PT(IMessage message) : base(message, m => new ID(m), m => new ID(m))
		{
		}

		public ID ProcessingID => GetComponent<ID>(0);
		public ID ProcessingMode => GetComponent<ID>(1);
	}

	/// <summary>Extended composite identifier: an identifier and the authority that assigned it.</summary>
	public class CX : AbstractComposite
	{
		public CX(IMessage message)
			: base(message, m => new ST(m), m => new ST(m), m => new ID(m), m => new HD(m), m => new IS(m), m => new HD(m))
		{
		}

		public ST ID => GetComponent<ST>(0);
		public ST CheckDigit => GetComponent<ST>(1);
		public HD AssigningAuthority => GetComponent<HD>(3);
		public IS IdentifierTypeCode => GetComponent<IS>(4);
		public HD AssigningFacility => GetComponent<HD>(5);
	}

	/// <summary>Family name: the surname and its prefix.</summary>
	public class FN : AbstractComposite
	{
		public FN(IMessage message) : base(message, m => new ST(m), m => new ST(m))
		{
		}

		public ST FamilyName => GetComponent<ST>(0);
		public ST LastNamePrefix => GetComponent<ST>(1);
	}

	/// <summary>Extended person name: family name, given name, middle name (patronymic) ...</summary>
	public class XPN : AbstractComposite
	{
		public XPN(IMessage message) : base(message, m => new FN(m), m => new ST(m), m => new ST(m))
		{
		}

		public FN FamilyLastName => GetComponent<FN>(0);
		public ST GivenName => GetComponent<ST>(1);
		public ST MiddleInitialOrName => GetComponent<ST>(2);
	}
}

namespace NHapi.Model.V231.Segment
{
	using NHapi.Model.V231.Datatype;

	/// <summary>Message header.</summary>
	public class MSH : AbstractSegment
	{
		public MSH(IMessage message) : base(message, "MSH")
		{
			Add(m => new ST(m));     // 1 field separator
			Add(m => new ST(m));     // 2 encoding characters
			Add(m => new HD(m));     // 3 sending application
			Add(m => new HD(m));     // 4 sending facility
			Add(m => new HD(m));     // 5 receiving application
			Add(m => new HD(m));     // 6 receiving facility
			Add(m => new TS(m));     // 7 date/time of message
			Add(m => new ST(m));     // 8 security
			Add(m => new CM_MSG(m)); // 9 message type
			Add(m => new ST(m));     // 10 message control id
			Add(m => new PT(m));     // 11 processing id
			Add(m => new ID(m));     // 12 version id
			Add(m => new ST(m));     // 13 sequence number
			Add(m => new ST(m));     // 14 continuation pointer
			Add(m => new ID(m));     // 15 accept acknowledgment type
			Add(m => new ID(m));     // 16 application acknowledgment type
			Add(m => new ID(m));     // 17 country code
			Add(m => new ID(m));     // 18 character set (repeats)
		}

		public ST FieldSeparator => Get<ST>(1);
		public ST EncodingCharacters => Get<ST>(2);
		public HD SendingApplication => Get<HD>(3);
		public HD SendingFacility => Get<HD>(4);
		public HD ReceivingApplication => Get<HD>(5);
		public HD ReceivingFacility => Get<HD>(6);
		public TS DateTimeOfMessage => Get<TS>(7);
		public CM_MSG MessageType => Get<CM_MSG>(9);
		public ST MessageControlID => Get<ST>(10);
		public PT ProcessingID => Get<PT>(11);
		public ID VersionID => Get<ID>(12);
		public ID GetCharacterSet(int repetition) => (ID)GetField(18, repetition);
	}

	/// <summary>Event type.</summary>
	public class EVN : AbstractSegment
	{
		public EVN(IMessage message) : base(message, "EVN")
		{
			Add(m => new ID(m)); // 1 event type code
			Add(m => new TS(m)); // 2 recorded date/time
		}

		public ID EventTypeCode => Get<ID>(1);
		public TS RecordedDateTime => Get<TS>(2);
	}

	/// <summary>Patient identification.</summary>
	public class PID : AbstractSegment
	{
		public PID(IMessage message) : base(message, "PID")
		{
			Add(m => new ST(m));  // 1 set id
			Add(m => new CX(m));  // 2 patient id
			Add(m => new CX(m));  // 3 patient identifier list (repeats)
			Add(m => new CX(m));  // 4 alternate patient id
			Add(m => new XPN(m)); // 5 patient name (repeats)
			Add(m => new XPN(m)); // 6 mother's maiden name
			Add(m => new TS(m));  // 7 date/time of birth
			Add(m => new IS(m));  // 8 sex
		}

		public CX GetPatientIdentifierList(int repetition) => (CX)GetField(3, repetition);
		public CX[] GetPatientIdentifierList() => GetAll<CX>(3);
		public XPN GetPatientName(int repetition) => (XPN)GetField(5, repetition);
		public TS DateTimeOfBirth => Get<TS>(7);
		public IS Sex => Get<IS>(8);
	}

	/// <summary>Patient visit.</summary>
	public class PV1 : AbstractSegment
	{
		public PV1(IMessage message) : base(message, "PV1")
		{
			Add(m => new ST(m)); // 1 set id
			Add(m => new IS(m)); // 2 patient class
		}

		public IS PatientClass => Get<IS>(2);
	}
}

namespace NHapi.Model.V231.Message
{
	using NHapi.Model.V231.Segment;

	/// <summary>Admit/visit notification (also the structure of A08, update patient information): MSH, EVN, PID, PV1.</summary>
	public class ADT_A01 : AbstractMessage
	{
		public ADT_A01() : base("ADT_A01", "2.3.1")
		{
			MSH = Add(new MSH(this));
			EVN = Add(new EVN(this));
			PID = Add(new PID(this));
			PV1 = Add(new PV1(this));
			MSH.VersionID.Value = Version;
		}

		public MSH MSH { get; }
		public EVN EVN { get; }
		public PID PID { get; }
		public PV1 PV1 { get; }
	}
}
