namespace AKUZ.Server.Holders.FRMR.Models
{
	/// <summary>
	/// The result part of the register's authorization answer (see Response): value is the access token.
	/// </summary>
	public class ResponseResult
	{
		public string value { get; set; }
	}
}
