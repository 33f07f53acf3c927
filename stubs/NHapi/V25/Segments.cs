// Stand-in for NHapi (see NHapi.csproj): the HL7 v2.5 segments that the stand-in's messages use. Only the fields up
// to the last one that a caller names are typed; the others are plain text.
using NHapi.Base.Model;
using NHapi.Model.V25.Datatype;

namespace NHapi.Model.V25.Segment
{
	/// <summary>Message header.</summary>
	public class MSH : AbstractSegment
	{
		public MSH(IMessage message) : base(message, "MSH")
		{
			Add(m => new ST(m));   // 1 field separator
			Add(m => new ST(m));   // 2 encoding characters
			Add(m => new HD(m));   // 3 sending application
			Add(m => new HD(m));   // 4 sending facility
			Add(m => new HD(m));   // 5 receiving application
			Add(m => new HD(m));   // 6 receiving facility
			Add(m => new TS(m));   // 7 date/time of message
			Add(m => new ST(m));   // 8 security
			Add(m => new MSG(m));  // 9 message type
			Add(m => new ST(m));   // 10 message control id
			Add(m => new PT(m));   // 11 processing id
			Add(m => new ID(m));   // 12 version id
			Add(m => new ST(m));   // 13 sequence number
			Add(m => new ST(m));   // 14 continuation pointer
			Add(m => new ID(m));   // 15 accept acknowledgment type
			Add(m => new ID(m));   // 16 application acknowledgment type
			Add(m => new ID(m));   // 17 country code
			Add(m => new ID(m));   // 18 character set (repeats)
		}

		public ST FieldSeparator => Get<ST>(1);
		public ST EncodingCharacters => Get<ST>(2);
		public HD SendingApplication => Get<HD>(3);
		public HD SendingFacility => Get<HD>(4);
		public HD ReceivingApplication => Get<HD>(5);
		public HD ReceivingFacility => Get<HD>(6);
		public TS DateTimeOfMessage => Get<TS>(7);
		public MSG MessageType => Get<MSG>(9);
		public ST MessageControlID => Get<ST>(10);
		public PT ProcessingID => Get<PT>(11);
		public ID VersionID => Get<ID>(12);
		public ID GetCharacterSet(int repetition) => (ID)GetField(18, repetition);
	}

	/// <summary>Query parameter definition.</summary>
	public class QPD : AbstractSegment
	{
		public QPD(IMessage message) : base(message, "QPD")
		{
			Add(m => new CE(m));     // 1 message query name
			Add(m => new ST(m));     // 2 query tag
			Add(m => new Varies(m)); // 3 user parameters (in successive fields)
		}

		public CE MessageQueryName => Get<CE>(1);
		public ST QueryTag => Get<ST>(2);
		public Varies UserParametersInsuccessivefields => Get<Varies>(3);
	}

	/// <summary>Response control parameter.</summary>
	public class RCP : AbstractSegment
	{
		public RCP(IMessage message) : base(message, "RCP")
		{
			Add(m => new ID(m)); // 1 query priority
		}

		public ID QueryPriority => Get<ID>(1);
	}

	/// <summary>Patient identification.</summary>
	public class PID : AbstractSegment
	{
		public PID(IMessage message) : base(message, "PID")
		{
			Add(m => new ST(m)); // 1 set id
			Add(m => new CX(m)); // 2 patient id
			Add(m => new CX(m)); // 3 patient identifier list (repeats)
		}

		/// <summary>The repetitions of PID-3.</summary>
		public CX[] GetPatientIdentifierList() => GetAll<CX>(3);

		public CX GetPatientIdentifierList(int repetition) => (CX)GetField(3, repetition);
	}
}
