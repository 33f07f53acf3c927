// Added: MilkRecipeForm66, which MilkRecipeClientModule creates and no file declares, written in its plainest working
// form from its caller (as the issue-7 forms beside it).
using System;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the milk recipe that MilkRecipeClientModule opens in coupon mode (form 66): it shows the stored attributes of its object (Data) in captioned boxes, as AutoDataForm does
	/// (DescriptionControls).
	/// </summary>
	public class MilkRecipeForm66 : AKUZDataForm
	{
		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			DescriptionControls.Build(this);
		}
	}
}
