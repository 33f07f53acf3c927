// Stand-in for NHapi (see NHapi.csproj): the HL7 v2.5 data types that the stand-in's messages use.
using NHapi.Base.Model;

namespace NHapi.Model.V25.Datatype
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

	/// <summary>Date and time (yyyyMMddHHmmss+HHMM).</summary>
	public class DTM : AbstractDateTime
	{
		public DTM(IMessage message) : base(message)
		{
		}
	}

	/// <summary>Time stamp: the time and its precision.</summary>
	public class TS : AbstractComposite
	{
		public TS(IMessage message) : base(message, m => new DTM(m), m => new ID(m))
		{
		}

		public DTM Time => GetComponent<DTM>(0);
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

	/// <summary>Message type: code, trigger event and structure.</summary>
	public class MSG : AbstractComposite
	{
		public MSG(IMessage message) : base(message, m => new ID(m), m => new ID(m), m => new ID(m))
		{
		}

		public ID MessageCode => GetComponent<ID>(0);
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

	/// <summary>Coded element: identifier, text and coding system, with an alternate code.</summary>
	public class CE : AbstractComposite
	{
		public CE(IMessage message)
			: base(message, m => new ST(m), m => new ST(m), m => new ID(m), m => new ST(m), m => new ST(m), m => new ID(m))
		{
		}

		public ST Identifier => GetComponent<ST>(0);
		public ST Text => GetComponent<ST>(1);
		public ID NameOfCodingSystem => GetComponent<ID>(2);
	}

	/// <summary>Extended composite identifier: an identifier and the authority that assigned it.</summary>
	public class CX : AbstractComposite
	{
		public CX(IMessage message)
			: base(message, m => new ST(m), m => new ST(m), m => new ID(m), m => new HD(m), m => new ID(m), m => new HD(m))
		{
		}

		public ST IDNumber => GetComponent<ST>(0);
		public ST CheckDigit => GetComponent<ST>(1);
		public ID CheckDigitScheme => GetComponent<ID>(2);
		public HD AssigningAuthority => GetComponent<HD>(3);
		public ID IdentifierTypeCode => GetComponent<ID>(4);
		public HD AssigningFacility => GetComponent<HD>(5);
	}
}
