namespace AKUZ.Server
{
	/// <summary>
	/// Keys of reference-book values (ENUMS) that RabbitMQProcessHandler makes objects of: the sexes, the values of the
	/// kind "Sex" with codes 1 (male) and 2 (female) - the codes the remote exchange reads ("sex") - from the running enum
	/// holder.
	/// </summary>
	public static class TGroupEnum
	{
		/// <summary>The key of the male sex (ENUMS "Sex", code 1).</summary>
		public static object Gender__М
		{
			get { return PriteTra.Entities.BaseEnumHolder.CurrentHolder["Sex", 1, null]?.PrimaryKey; }
		}

		/// <summary>The key of the female sex (ENUMS "Sex", code 2).</summary>
		public static object Gender__Ж
		{
			get { return PriteTra.Entities.BaseEnumHolder.CurrentHolder["Sex", 2, null]?.PrimaryKey; }
		}
	}
}
