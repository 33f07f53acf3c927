namespace AKUZ.Server.Holders.FRMR.Models
{
	/// <summary>
	/// The answer of the regional register of medical workers (РРМР) to its authorization call (/auth.svc): the
	/// token is in result.value.
	/// </summary>
	public class Response
	{
		public ResponseResult result { get; set; }
	}
}
