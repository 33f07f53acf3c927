namespace AKUZ.Entities
{
	public partial class M_LINE_DATA
	{
		/// <summary>
		/// The integration a queued record goes to (the values of Integration, _Integration): 0 the M-Line monitoring
		/// service (MLineHolder's MLineService), 1 the second service, to which tonometer measurements go in real time
		/// (MLineHolder's SysDnService).
		/// </summary>
		public enum IntType
		{
			mld = _Integration._0,
			REAL_TM = _Integration._1
		}
	}
}
