namespace AKUZ.Server.Services.MilkRecipe
{
	/// <summary>
	/// A coupon of a milk recipe as the milk kitchen service (IMilkKIRService.GetCoupons) answers it. The contract's layout is not in the tree and no file reads or sets a member, so it has none.
	/// </summary>
	[System.Serializable]
	public class Coupon
	{
	}
}
