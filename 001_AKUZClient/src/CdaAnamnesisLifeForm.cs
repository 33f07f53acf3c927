/*
 * Binds a life-history record's text and link fields to two controls, and manages its optional
 * nested epidemiological history record through an add/open button and a delete button.
 * RefreshData keeps the button text and the delete state in step with whether that nested record
 * exists, and each button handler ends with SetDirty and RefreshData.
 */
using System;
using System.Windows.Forms;
using AKUZ.Client.CustomControls;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using AKUZ.Client.Properties;

namespace AKUZ.Client
{
	public partial class CdaAnamnesisLifeForm : AKUZDataForm
	{
		#region view

		private AKUZ.Entities.CDA_ANAMNESIS_LIFE CdaAnamnesisLife
		{
			// The direct cast throws if the form is bound to an object of another type.
			get { return (AKUZ.Entities.CDA_ANAMNESIS_LIFE)DataObjectAtPath; }
		}


		#endregion

		#region construct

		public CdaAnamnesisLifeForm()
		{
			InitializeComponent();
		}
		
		#endregion

		#region  control's

		/// <summary>
		/// Метод, инициирующий вьюсы для контролов
		/// </summary>
		protected override void CustomInitControls()
		{
			this.AnamnesisLifeTextDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ANAMNESIS_LIFE.siaAnamnesisLifeText);
			this.Connect(AnamnesisLifeTextDbcTextBox);

			this.EhrRus4hr8gh5s7jVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ANAMNESIS_LIFE.sipEhrRus4hr8gh5s7j);
			this.Connect(EhrRus4hr8gh5s7jVCLibLinkBox);
		}


		#endregion

		public override void RefreshData()
		{
			base.RefreshData();

			// When a nested record is present, the add button opens it and delete is enabled; the
			// designer also starts the delete button disabled.
			if (CdaAnamnesisLife.CdaEpidemAnamnesis != null)
			{
				button1Add.Text = "ОТКРЫТЬ";
				button1Delete.Enabled = true;
			}
			else
			{
				button1Add.Text = "ДОБАВИТЬ";
				button1Delete.Enabled = false;
			}
		}

		private void button1Add_Click(object sender, EventArgs e)
		{
			if (CdaAnamnesisLife.CdaEpidemAnamnesis == null)
			{
				// The new nested record is attached to a clone, so the live record changes only
				// when the edit form returns a non-null object and the clone is merged back.
				var clone = CdaAnamnesisLife.Clone() as CDA_ANAMNESIS_LIFE;

				var cdaEpidemAnamnesis = clone.Apartment.GetInstance("AKUZ.CDA_EPIDEM_ANAMNESIS", createSlicing: true) as CDA_EPIDEM_ANAMNESIS;
				clone.CdaEpidemAnamnesis = cdaEpidemAnamnesis;

				cdaEpidemAnamnesis = OpenFormProcess.Run(cdaEpidemAnamnesis, true, null, this) as CDA_EPIDEM_ANAMNESIS;

				if (cdaEpidemAnamnesis != null)
				{
					CdaAnamnesisLife.MergeFrom(clone);
					SetDirty();
					RefreshData();
				}
			}
			else
			{
				var clone = CdaAnamnesisLife.CdaEpidemAnamnesis.Clone() as CDA_EPIDEM_ANAMNESIS;

				clone = OpenFormProcess.Run(clone, true, null, this) as CDA_EPIDEM_ANAMNESIS;

				if (clone != null)
				{
					CdaAnamnesisLife.CdaEpidemAnamnesis.MergeFrom(clone);
					SetDirty();
					RefreshData();
				}
			}
		}

		private void button1Delete_Click(object sender, EventArgs e)
		{
			CdaAnamnesisLife.CdaEpidemAnamnesis = null;

			SetDirty();
			RefreshData();
		}
	}
}
