namespace AKUZ.Entities
{
	public partial class REMOTE_DIRECTION
	{
		/// <summary>
		/// The texts of the examination a remote direction carries (TelemedicineHolder writes them from the examination
		/// that sends the patient; the inspection card copies them into the examination made for the direction):
		/// objective status, complaints, anamnesis.
		/// </summary>
		public const string aObjectiveStatus = "ObjectiveStatus";
		public global::PriteTra.Common.Fields.StringField ObjectiveStatus
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aObjectiveStatus]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaObjectiveStatus = new global::PriteTra.Expression.StepString(aObjectiveStatus);

		public const string aComplaints = "Complaints";
		public global::PriteTra.Common.Fields.StringField Complaints
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aComplaints]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaComplaints = new global::PriteTra.Expression.StepString(aComplaints);

		public const string aAnamnesis = "Anamnesis";
		public global::PriteTra.Common.Fields.StringField Anamnesis
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aAnamnesis]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaAnamnesis = new global::PriteTra.Expression.StepString(aAnamnesis);
	}
}
