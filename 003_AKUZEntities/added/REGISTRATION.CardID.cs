namespace AKUZ.Entities
{
	public partial class REGISTRATION
	{
		/// <summary>
		/// The key of the card the attachment was made for, as text: the client writes the ambulance card's key when an
		/// attachment comes back from the card's forms, the server's attachment exchanges write the code of the
		/// attachment they receive.
		/// </summary>
		public const string aCardID = "CardID";
		public global::PriteTra.Common.Fields.StringField CardID
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aCardID]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCardID = new global::PriteTra.Expression.StepString(aCardID);
	}
}
