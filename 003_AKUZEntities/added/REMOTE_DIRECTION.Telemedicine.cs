using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// The attributes of a remote direction that the telemedicine exchange fills when it makes a direction from a
	/// direction to a doctor (TelemedicineHolder): the directing division's name and phone, when the direction was
	/// made, the further information (study purpose and comment), and the copies of the device researches
	/// (ICL_DEVICE_RESEARCH) and files (REMOTE_DIRECTION_FILE) of the original direction, which link back to it by
	/// their RemoteDirection.
	/// </summary>
	public partial class REMOTE_DIRECTION
	{
		public const string aDivisionText = "DivisionText";
		public const string aDivisionPhone = "DivisionPhone";
		public const string aCreationDateTime = "CreationDateTime";
		public const string aMoreInfo = "MoreInfo";
		public const string cIclDeviceResearchs = "IclDeviceResearchs";
		public const string cRemoteDirectionFiles = "RemoteDirectionFiles";

		public static readonly StepString siaDivisionText = new StepString(aDivisionText);
		public static readonly StepString siaDivisionPhone = new StepString(aDivisionPhone);
		public static readonly StepString siaCreationDateTime = new StepString(aCreationDateTime);
		public static readonly StepString siaMoreInfo = new StepString(aMoreInfo);
		public static readonly StepString sicIclDeviceResearchs = new StepString(cIclDeviceResearchs);
		public static readonly StepString sicRemoteDirectionFiles = new StepString(cRemoteDirectionFiles);

		/// <summary>The name of the directing division.</summary>
		public StringField DivisionText
		{
			get { return (StringField)Fields[aDivisionText]; }
		}

		/// <summary>The phone of the directing division (its branch's registry phones).</summary>
		public StringField DivisionPhone
		{
			get { return (StringField)Fields[aDivisionPhone]; }
		}

		/// <summary>When the direction was made.</summary>
		public DateTimeField CreationDateTime
		{
			get { return (DateTimeField)Fields[aCreationDateTime]; }
		}

		/// <summary>Further information: the study purpose and the comment of the original direction.</summary>
		public StringField MoreInfo
		{
			get { return (StringField)Fields[aMoreInfo]; }
		}

		/// <summary>The device researches sent with the direction (ICL_DEVICE_RESEARCH.RemoteDirection).</summary>
		public ChildList IclDeviceResearchs
		{
			get { return (ChildList)Fields[cIclDeviceResearchs]; }
		}

		/// <summary>The files sent with the direction (REMOTE_DIRECTION_FILE.RemoteDirection).</summary>
		public ChildList RemoteDirectionFiles
		{
			get { return (ChildList)Fields[cRemoteDirectionFiles]; }
		}
	}
}
