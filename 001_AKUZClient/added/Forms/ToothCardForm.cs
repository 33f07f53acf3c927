// Added: ToothCardForm, which ToothCardClientModule opens and no file declares; written in its plainest
// working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the dental card; the module passes the examination it is filled in (or null), and the tooth
	/// controls reach the form through StateTabPage, SetDirty and RefreshServiceListView. It shows the stored
	/// attributes of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class ToothCardForm : AKUZDataForm
	{
		private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

		/// <summary>The tab with the state of the teeth (the tooth controls add their menus to it).</summary>
		public readonly TabPage StateTabPage = new TabPage("Состояние зубов");

		/// <summary>The examination the card is filled in (null when opened alone).</summary>
		public AKUZ.Entities.MEDICAL_EXAMINATION Examination { get; private set; }

		public ToothCardForm(AKUZ.Entities.MEDICAL_EXAMINATION examination)
		{
			Examination = examination;
			tabs.TabPages.Add(StateTabPage);
			Controls.Add(tabs);
		}

		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		/// <summary>Shows the examination's services again (the plain card shows them with its other attributes).</summary>
		public void RefreshServiceListView()
		{
			RefreshData();
		}

		protected override void CustomInitControls()
		{
			Controls.Remove(tabs);
			var before = Controls.Count;
			DescriptionControls.Build(this);
			if (Controls.Count > before)
			{
				var built = Controls[Controls.Count - 1];
				Controls.Remove(built);
				StateTabPage.Controls.Add(built);
			}
			Controls.Add(tabs);
		}
	}
}
