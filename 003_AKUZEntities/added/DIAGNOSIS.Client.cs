namespace AKUZ.Entities
{
	/// <summary>
	/// The half of DIAGNOSIS with the attributes that the client forms use and the shipped half lacks.
	/// </summary>
	public partial class DIAGNOSIS
	{
		public const string aTNMS = "TNMS";
		public global::PriteTra.Common.Fields.StringField TNMS
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aTNMS]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaTNMS = new global::PriteTra.Expression.StepString(aTNMS);
	}
}
