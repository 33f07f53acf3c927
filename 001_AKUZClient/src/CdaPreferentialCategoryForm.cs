/*
 * Edits a preferential category record in a fixed-size panel: two date boxes and one link box are
 * each given a data path into the CDA_PREFERENTIAL_CATEGORY object at the form's data path, then
 * passed to Connect.
 */
using System;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI.Common;

using GE = PriteTra.Expression.Step;
using PC = PriteTra.Expression.PathsCollection;
using P = PriteTra.Expression.Path;

using AKUZ.Entities;
using AKUZ.Client.Interfaces;

namespace AKUZ.Client
{
	public partial class CdaPreferentialCategoryForm : AKUZDataForm
	{
		/// <summary>
		/// Casts DataObjectAtPath on every read, so an object of another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		private AKUZ.Entities.CDA_PREFERENTIAL_CATEGORY CdaPreferentialCategory =>
			(AKUZ.Entities.CDA_PREFERENTIAL_CATEGORY)DataObjectAtPath;

		public CdaPreferentialCategoryForm() : base()
		{
			InitializeComponent();
		}	

		/// <summary>
		/// Each control gets its data path before it is passed to Connect.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.DateBeginVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_PREFERENTIAL_CATEGORY.siaDateBegin);
			this.Connect(this.DateBeginVCLibDateBox);
			this.DateEndVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_PREFERENTIAL_CATEGORY.siaDateEnd);
			this.Connect(this.DateEndVCLibDateBox);
			this.EhrRusQjkk2uvpcuVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_PREFERENTIAL_CATEGORY.sipEhrRusQjkk2uvpcu);
			this.Connect(this.EhrRusQjkk2uvpcuVCLibLinkBox);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
				components.Dispose();
			base.Dispose( disposing );
		}

	}
}
