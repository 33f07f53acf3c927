/*
 * Binds the newborn Apgar section's controls to fields of CDA_SECTION_SCORES_NEWBORN: a numeric
 * box for each score, and a date box and a time box for each measurement moment.
 * CustomInitControls sets each control's data path, then passes the control to Connect.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
	public partial class CdaSectionScoresNewbornForm : AKUZDataForm
	{
		#region Constructor
		
		public CdaSectionScoresNewbornForm()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Null when the object at the form's data path is not a CDA_SECTION_SCORES_NEWBORN,
		/// because of the as cast.
		/// </summary>
		AKUZ.Entities.CDA_SECTION_SCORES_NEWBORN CdaSectionScoresNewborn
		{
			get
			{
				return DataObjectAtPath as AKUZ.Entities.CDA_SECTION_SCORES_NEWBORN;
			}
		}

		#endregion

		#region Methods

		protected override void CustomInitControls()
		{
			ApgarsScale1minuteAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_SCORES_NEWBORN.siaApgarsScale1minute);
			Connect(ApgarsScale1minuteAKUZNumBox);
			ApgarsScale5minuteAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_SCORES_NEWBORN.siaApgarsScale5minute);
			Connect(ApgarsScale5minuteAKUZNumBox);
			// The date box and the time box share the siaApgarsTime1Minute path, so they edit one
			// value; the designer formats the time box as HH:mm.
			Apgar1DateVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_SCORES_NEWBORN.siaApgarsTime1Minute);
			Connect(Apgar1DateVcLibDateBox);
			Apgar1TimeVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_SCORES_NEWBORN.siaApgarsTime1Minute);
			Connect(Apgar1TimeVcLibDateBox);
			// Both 5-minute boxes likewise share siaApgarsTime5Minute.
			Apgar5DateVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_SCORES_NEWBORN.siaApgarsTime5Minute);
			Connect(Apgar5DateVcLibDateBox);
			Apgar5TimeVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_SCORES_NEWBORN.siaApgarsTime5Minute);
			Connect(Apgar5TimeVcLibDateBox);
		}

		#endregion
	}
}
