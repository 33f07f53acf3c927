// Added: PregnantMonitoringRecommendationForm, which PolyclinicARMsClientModule opens and no file
// declares; written in its plainest working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of a recommendation of pregnancy monitoring (PREGNANT_DISPANSERISATION). It shows the stored
	/// attributes of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class PregnantMonitoringRecommendationForm : AKUZDataForm
	{
		/// <summary>The post of the doctor.</summary>
		public AKUZ.Entities.POST CurrentPost { get; private set; }

		/// <summary>The date of the recommendation.</summary>
		public DateTime CurrentDate { get; private set; }

		public PregnantMonitoringRecommendationForm(AKUZ.Entities.POST currentPost, DateTime currentDate)
		{
			CurrentPost = currentPost;
			CurrentDate = currentDate;
		}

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
