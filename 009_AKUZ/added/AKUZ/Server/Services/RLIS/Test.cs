namespace AKUZ.Server.Services.RLIS
{
	/// <summary>
	/// One test of an R-LIS result: the codes of the main test (dpcNmuId) and of the test (dpcTestId), the result as
	/// text or number, and the completing doctor (speciality code and SNILS).
	/// </summary>
	public class Test
	{
		public int dpcNmuId { get; set; }

		public int dpcTestId { get; set; }

		public object textResult { get; set; }

		public decimal? numberResult { get; set; }

		public object completionDoctorSpeciality { get; set; }

		public object completionDoctorSnils { get; set; }
	}
}
