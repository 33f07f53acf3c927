// Stand-in for NHapi (see NHapi.csproj): the HL7 v2.4 observation result ORU^R01 with the data types and segments it
// uses (PortavitaHolder sends it). Only the fields up to the last one that a caller names are typed; the others are
// plain text.
using System;
using System.Globalization;
using NHapi.Base.Model;

namespace NHapi.Model.V24.Datatype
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

	/// <summary>Sequence id (a number as text).</summary>
	public class SI : AbstractPrimitive
	{
		public SI(IMessage message) : base(message)
		{
		}
	}

	/// <summary>The time of a time stamp (yyyyMMdd[HHmm[ss]]+HHMM).</summary>
	public class TSComponentOne : AbstractDateTime
	{
		public TSComponentOne(IMessage message) : base(message)
		{
		}

		/// <summary>Sets the date and time to the minute (yyyyMMddHHmm).</summary>
		public void SetLongDate(DateTime value)
		{
			Value = value.ToString("yyyyMMddHHmm", CultureInfo.InvariantCulture);
		}

		/// <summary>Sets the date only (yyyyMMdd).</summary>
		public void SetShortDate(DateTime value)
		{
			Value = value.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
		}
	}

	/// <summary>Time stamp: the time and its precision.</summary>
	public class TS : AbstractComposite
	{
		public TS(IMessage message) : base(message, m => new TSComponentOne(m), m => new ID(m))
		{
		}

		public TSComponentOne TimeOfAnEvent => GetComponent<TSComponentOne>(0);
		public ID DegreeOfPrecision => GetComponent<ID>(1);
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
	public class MSG : AbstractComposite
	{
		public MSG(IMessage message) : base(message, m => new ID(m), m => new ID(m), m => new ID(m))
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

	/// <summary>Coded element: identifier, text and coding system, with an alternate code, text and system.</summary>
	public class CE : AbstractComposite
	{
		public CE(IMessage message)
			: base(message, m => new ST(m), m => new ST(m), m => new ID(m), m => new ST(m), m => new ST(m), m => new ID(m))
		{
		}

		public ST Identifier => GetComponent<ST>(0);
		public ST Text => GetComponent<ST>(1);
		public ID NameOfCodingSystem => GetComponent<ID>(2);
		public ST AlternateIdentifier => GetComponent<ST>(3);
		public ST AlternateText => GetComponent<ST>(4);
		public ID NameOfAlternateCodingSystem => GetComponent<ID>(5);
	}

	/// <summary>Extended composite identifier: an identifier, its type and the authority that assigned it.</summary>
	public class CX : AbstractComposite
	{
		public CX(IMessage message)
			: base(message, m => new ST(m), m => new ST(m), m => new ID(m), m => new HD(m), m => new ID(m), m => new HD(m))
		{
		}

		public ST ID => GetComponent<ST>(0);
		public ST CheckDigit => GetComponent<ST>(1);
		public ID CodeIdentifyingTheCheckDigitSchemeEmployed => GetComponent<ID>(2);
		public HD AssigningAuthority => GetComponent<HD>(3);
		public ID IdentifierTypeCode => GetComponent<ID>(4);
		public HD AssigningFacility => GetComponent<HD>(5);
	}

	/// <summary>Family name: the surname first.</summary>
	public class FN : AbstractComposite
	{
		public FN(IMessage message) : base(message, m => new ST(m), m => new ST(m))
		{
		}

		public ST Surname => GetComponent<ST>(0);
		public ST OwnSurnamePrefix => GetComponent<ST>(1);
	}

	/// <summary>Extended person name: family name, given name, further given names (patronymic) ...</summary>
	public class XPN : AbstractComposite
	{
		public XPN(IMessage message) : base(message, m => new FN(m), m => new ST(m), m => new ST(m))
		{
		}

		public FN FamilyName => GetComponent<FN>(0);
		public ST GivenName => GetComponent<ST>(1);
		public ST SecondAndFurtherGivenNamesOrInitialsThereof => GetComponent<ST>(2);
	}

	/// <summary>Street address: the street or mailing address, the street name and the dwelling number.</summary>
	public class SAD : AbstractComposite
	{
		public SAD(IMessage message) : base(message, m => new ST(m), m => new ST(m), m => new ST(m))
		{
		}

		public ST StreetOrMailingAddress => GetComponent<ST>(0);
		public ST StreetName => GetComponent<ST>(1);
		public ST DwellingNumber => GetComponent<ST>(2);
	}

	/// <summary>Extended address: street address, other designation, city, state, zip code, country ...</summary>
	public class XAD : AbstractComposite
	{
		public XAD(IMessage message)
			: base(message, m => new SAD(m), m => new ST(m), m => new ST(m), m => new ST(m), m => new ST(m), m => new ID(m))
		{
		}

		public SAD StreetAddress => GetComponent<SAD>(0);
		public ST OtherDesignation => GetComponent<ST>(1);
		public ST City => GetComponent<ST>(2);
		public ST StateOrProvince => GetComponent<ST>(3);
		public ST ZipOrPostalCode => GetComponent<ST>(4);
		public ID Country => GetComponent<ID>(5);
	}

	/// <summary>
	/// Extended telecommunication number: the number as text, use and equipment codes, e-mail, the number's parts
	/// and any text (component 9).
	/// </summary>
	public class XTN : AbstractComposite
	{
		public XTN(IMessage message)
			: base(message, m => new ST(m), m => new ID(m), m => new ID(m), m => new ST(m), m => new ST(m), m => new ST(m),
				m => new ST(m), m => new ST(m), m => new ST(m))
		{
		}

		public ST TelephoneNumber => GetComponent<ST>(0);
		public ID TelecommunicationUseCode => GetComponent<ID>(1);
		public ID TelecommunicationEquipmentType => GetComponent<ID>(2);
		public ST EmailAddress => GetComponent<ST>(3);
		public ST AnyText => GetComponent<ST>(8);
	}
}

namespace NHapi.Model.V24.Segment
{
	using NHapi.Model.V24.Datatype;

	/// <summary>Message header.</summary>
	public class MSH : AbstractSegment
	{
		public MSH(IMessage message) : base(message, "MSH")
		{
			Add(m => new ST(m));  // 1 field separator
			Add(m => new ST(m));  // 2 encoding characters
			Add(m => new HD(m));  // 3 sending application
			Add(m => new HD(m));  // 4 sending facility
			Add(m => new HD(m));  // 5 receiving application
			Add(m => new HD(m));  // 6 receiving facility
			Add(m => new TS(m));  // 7 date/time of message
			Add(m => new ST(m));  // 8 security
			Add(m => new MSG(m)); // 9 message type
			Add(m => new ST(m));  // 10 message control id
			Add(m => new PT(m));  // 11 processing id
			Add(m => new ID(m));  // 12 version id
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
	}

	/// <summary>Patient identification.</summary>
	public class PID : AbstractSegment
	{
		public PID(IMessage message) : base(message, "PID")
		{
			Add(m => new SI(m));               // 1 set id
			Add(m => new CX(m));               // 2 patient id
			Add(m => new CX(m));               // 3 patient identifier list (repeats)
			Add(m => new CX(m));               // 4 alternate patient id
			Add(m => new XPN(m));              // 5 patient name (repeats)
			Add(m => new XPN(m));              // 6 mother's maiden name
			Add(m => new TS(m));               // 7 date/time of birth
			Add(m => new IS(m));               // 8 administrative sex
			Add(m => new XPN(m));              // 9 patient alias
			Add(m => new CE(m));               // 10 race
			Add(m => new XAD(m));              // 11 patient address (repeats)
			Add(m => new IS(m));               // 12 county code
			Add(m => new XTN(m));              // 13 phone number - home (repeats)
			Add(m => new XTN(m));              // 14 phone number - business
			Add(m => new CE(m));               // 15 primary language
			Add(m => new CE(m));               // 16 marital status
			Add(m => new CE(m));               // 17 religion
			Add(m => new CX(m));               // 18 patient account number
			Add(m => new ST(m));               // 19 SSN number
			Add(m => new GenericPrimitive(m)); // 20 driver's license number
			Add(m => new CX(m));               // 21 mother's identifier
			Add(m => new CE(m));               // 22 ethnic group
			Add(m => new ST(m));               // 23 birth place
			Add(m => new ID(m));               // 24 multiple birth indicator
			Add(m => new ST(m));               // 25 birth order
			Add(m => new CE(m));               // 26 citizenship (repeats)
		}

		public CX GetPatientIdentifierList(int repetition) => (CX)GetField(3, repetition);
		public XPN GetPatientName(int repetition) => (XPN)GetField(5, repetition);
		public TS DateTimeOfBirth => Get<TS>(7);
		public IS AdministrativeSex => Get<IS>(8);
		public XAD GetPatientAddress(int repetition) => (XAD)GetField(11, repetition);
		public XTN GetPhoneNumberHome(int repetition) => (XTN)GetField(13, repetition);
		public CE GetCitizenship(int repetition) => (CE)GetField(26, repetition);
	}

	/// <summary>Observation request.</summary>
	public class OBR : AbstractSegment
	{
		public OBR(IMessage message) : base(message, "OBR")
		{
			Add(m => new SI(m)); // 1 set id
			Add(m => new GenericPrimitive(m)); // 2 placer order number
			Add(m => new GenericPrimitive(m)); // 3 filler order number
			Add(m => new CE(m)); // 4 universal service identifier
			Add(m => new ID(m)); // 5 priority
			Add(m => new TS(m)); // 6 requested date/time
			Add(m => new TS(m)); // 7 observation date/time
			for (int i = 8; i <= 24; i++)
				Add(m => new GenericPrimitive(m)); // 8..24 not used by the callers
			Add(m => new ID(m)); // 25 result status
		}

		public SI SetIDOBR => Get<SI>(1);
		public CE UniversalServiceIdentifier => Get<CE>(4);
		public TS ObservationDateTime => Get<TS>(7);
		public ID ResultStatus => Get<ID>(25);
	}

	/// <summary>Observation/result.</summary>
	public class OBX : AbstractSegment
	{
		public OBX(IMessage message) : base(message, "OBX")
		{
			Add(m => new SI(m));     // 1 set id
			Add(m => new ID(m));     // 2 value type
			Add(m => new CE(m));     // 3 observation identifier
			Add(m => new ST(m));     // 4 observation sub-id
			Add(m => new Varies(m)); // 5 observation value (repeats)
			Add(m => new CE(m));     // 6 units
			Add(m => new ST(m));     // 7 references range
			Add(m => new IS(m));     // 8 abnormal flags
			Add(m => new ST(m));     // 9 probability
			Add(m => new ID(m));     // 10 nature of abnormal test
			Add(m => new ID(m));     // 11 observation result status
		}

		public SI SetIDOBX => Get<SI>(1);
		public ID ValueType => Get<ID>(2);
		public CE ObservationIdentifier => Get<CE>(3);
		public ST ObservationSubID => Get<ST>(4);
		public Varies GetObservationValue(int repetition) => (Varies)GetField(5, repetition);
		public CE Units => Get<CE>(6);
		public ST ReferencesRange => Get<ST>(7);
		public ID ObservationResultStatus => Get<ID>(11);
	}
}

namespace NHapi.Model.V24.Group
{
	using NHapi.Model.V24.Segment;

	/// <summary>The patient of an ORU^R01 result: PID.</summary>
	public class ORU_R01_PATIENT : AbstractGroup
	{
		public ORU_R01_PATIENT(IMessage message) : base(message, "PATIENT")
		{
			PID = Add(new PID(message));
		}

		public PID PID { get; }
	}

	/// <summary>One observation: OBX.</summary>
	public class ORU_R01_OBSERVATION : AbstractGroup
	{
		public ORU_R01_OBSERVATION(IMessage message) : base(message, "OBSERVATION")
		{
			OBX = Add(new OBX(message));
		}

		public OBX OBX { get; }
	}

	/// <summary>An order with its observations: OBR, then the OBSERVATION groups in the order they are added.</summary>
	public class ORU_R01_ORDER_OBSERVATION : AbstractGroup
	{
		public ORU_R01_ORDER_OBSERVATION(IMessage message) : base(message, "ORDER_OBSERVATION")
		{
			OBR = Add(new OBR(message));
		}

		public OBR OBR { get; }

		/// <summary>Adds an observation after the ones already added.</summary>
		public ORU_R01_OBSERVATION AddOBSERVATION()
		{
			return Add(new ORU_R01_OBSERVATION(Message));
		}
	}

	/// <summary>A patient's results: the PATIENT group, then the ORDER_OBSERVATION groups in the order they are added.</summary>
	public class ORU_R01_PATIENT_RESULT : AbstractGroup
	{
		public ORU_R01_PATIENT_RESULT(IMessage message) : base(message, "PATIENT_RESULT")
		{
			PATIENT = Add(new ORU_R01_PATIENT(message));
		}

		public ORU_R01_PATIENT PATIENT { get; }

		/// <summary>Adds an order after the ones already added.</summary>
		public ORU_R01_ORDER_OBSERVATION AddORDER_OBSERVATION()
		{
			return Add(new ORU_R01_ORDER_OBSERVATION(Message));
		}
	}
}

namespace NHapi.Model.V24.Message
{
	using NHapi.Model.V24.Group;
	using NHapi.Model.V24.Segment;

	/// <summary>Unsolicited observation result: MSH, then the PATIENT_RESULT groups in the order they are added.</summary>
	public class ORU_R01 : AbstractMessage
	{
		public ORU_R01() : base("ORU_R01", "2.4")
		{
			MSH = Add(new MSH(this));
			MSH.VersionID.Value = Version;
		}

		public MSH MSH { get; }

		/// <summary>Adds a patient's results after the ones already added.</summary>
		public ORU_R01_PATIENT_RESULT AddPATIENT_RESULT()
		{
			return Add(new ORU_R01_PATIENT_RESULT(this));
		}
	}
}
