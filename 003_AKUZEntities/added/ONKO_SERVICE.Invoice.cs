/*
 * Gives the oncology service typed access to its N019, N020 and N021 dictionary rows. Each
 * reference is kept in Fields under a name constant, its property casts it on read, and it has a
 * StepString for query paths.
 */
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// The links of an oncology service that the invoice builders read (N019, N020 and N021 reference books).
	/// </summary>
	public partial class ONKO_SERVICE
	{
		public const string pN019OnkLPPr = "N019OnkLPPr";
		public const string pN020OnkOpLek = "N020OnkOpLek";
		public const string pN021OnkOhLek = "N021OnkOhLek";

		public N019_OnkLPPr N019OnkLPPr
		{
			get { return (N019_OnkLPPr)this.Fields[pN019OnkLPPr].Value; }
			set { this.Fields[pN019OnkLPPr].Value = value; }
		}

		public N020_OnkOpLek N020OnkOpLek
		{
			get { return (N020_OnkOpLek)this.Fields[pN020OnkOpLek].Value; }
			set { this.Fields[pN020OnkOpLek].Value = value; }
		}

		public N021_OnkOhLek N021OnkOhLek
		{
			get { return (N021_OnkOhLek)this.Fields[pN021OnkOhLek].Value; }
			set { this.Fields[pN021OnkOhLek].Value = value; }
		}

		/// <summary>
		/// Each step wraps the same name, the way DictCriteria wraps its StepString arguments in a
		/// Path.
		/// </summary>
		public static readonly StepString sipN019OnkLPPr = new StepString(pN019OnkLPPr);
		public static readonly StepString sipN020OnkOpLek = new StepString(pN020OnkOpLek);
		public static readonly StepString sipN021OnkOhLek = new StepString(pN021OnkOhLek);
	}
}
