namespace AKUZ.Server.Services.MilkRecipe
{
	/// <summary>
	/// The result of a milk kitchen service operation (IMilkKIRService.SetCountCoupons, SendSale, SetCountSales). The contract's layout is not in the tree and no file reads or sets a member, so it has none.
	/// </summary>
	[System.Serializable]
	public class Result
	{
	}
}
