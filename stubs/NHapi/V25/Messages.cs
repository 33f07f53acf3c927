// Stand-in for NHapi (see NHapi.csproj): the HL7 v2.5 messages of the PIX query (IHE ITI-9).
using NHapi.Base.Model;
using NHapi.Model.V25.Segment;

namespace NHapi.Model.V25.Group
{
	/// <summary>The answer part of RSP_K23: the patient found.</summary>
	public class RSP_K23_QUERY_RESPONSE : AbstractGroup
	{
		public RSP_K23_QUERY_RESPONSE(IMessage message) : base(message, "QUERY_RESPONSE")
		{
			PID = Add(new PID(message));
		}

		public PID PID { get; }
	}
}

namespace NHapi.Model.V25.Message
{
	using NHapi.Model.V25.Group;

	/// <summary>Query by parameter (QBP^Q23 uses this structure): MSH, QPD, RCP.</summary>
	public class QBP_Q21 : AbstractMessage
	{
		public QBP_Q21() : base("QBP_Q21", "2.5")
		{
			MSH = Add(new MSH(this));
			QPD = Add(new QPD(this));
			RCP = Add(new RCP(this));
			MSH.VersionID.Value = Version;
		}

		public MSH MSH { get; }
		public QPD QPD { get; }
		public RCP RCP { get; }
	}

	/// <summary>The answer to a PIX query: MSH, (MSA, ERR, QAK kept as read), QPD and the patient's identifiers.</summary>
	public class RSP_K23 : AbstractMessage
	{
		public RSP_K23() : base("RSP_K23", "2.5")
		{
			MSH = Add(new MSH(this));
			QPD = Add(new QPD(this));
			QUERY_RESPONSE = Add(new RSP_K23_QUERY_RESPONSE(this));
			MSH.VersionID.Value = Version;
		}

		public MSH MSH { get; }
		public QPD QPD { get; }
		public RSP_K23_QUERY_RESPONSE QUERY_RESPONSE { get; }
	}
}
