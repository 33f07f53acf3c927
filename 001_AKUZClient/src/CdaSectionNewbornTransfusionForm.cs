/*
 * Edits a newborn blood-transfusion section. A yes/no pair of checkboxes records the entity's
 * Status, and two date boxes bound to one date-time attribute show its date and its time.
 * RefreshData turns Status into checkbox state and enables the date boxes only for "yes". The
 * shared click handler writes Status, clears the opposite box and then calls RefreshData.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Units;
using PriteTra.Entities;
using PriteTra.Parameters;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Reporting;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public partial class CdaSectionNewbornTransfusionForm : AKUZDataForm
	{
		#region Свойства 
		/// <summary>
		/// Сущность раздела переливания крови новорожденному.
		/// </summary>
        private AKUZ.Entities.CDA_SECTION_NEWBORN_TRANSFUSION CdaSectionNewbornTransfusion
		{
            get { return (AKUZ.Entities.CDA_SECTION_NEWBORN_TRANSFUSION)DataObjectAtPath; }
		}
		#endregion

		/// <summary>
		/// Конструктор по умолчанию.
		/// </summary>
        public CdaSectionNewbornTransfusionForm()
		{
			InitializeComponent();
		}
		#region Переопределенные методы
		/// <summary>
		/// осуществляет предварительную инициализацию контролов на форме.
		/// </summary>
		protected override void CustomInitControls()
		{
            // Both boxes bind the same transfusion date-time attribute, one showing the date and
            // the other its HH:mm time, so editing either changes one value.
            TransfusionDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_NEWBORN_TRANSFUSION.siaTransfusionDateTime);
            this.Connect(this.TransfusionDateTimeVCLibDateBox);

            TransfusionTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_NEWBORN_TRANSFUSION.siaTransfusionDateTime);
            this.Connect(this.TransfusionTimeVCLibDateBox);
		}

		/// <summary>
		/// Перезагружает данные для открытого экземпляра редактора c сервера и отображает их пользователю.
		/// </summary>
		public override void RefreshData()
        {
            // A null Status leaves both boxes unchecked; this method only checks a box, and
            // unchecking the opposite one is left to the click handler.
            if (!CdaSectionNewbornTransfusion.Status.IsNull)
            {
                if (CdaSectionNewbornTransfusion.Status.Value)
                {
                    this.StatusYesDbcCheckBox.Checked = true;
                    TransfusionDateTimeVCLibDateBox.Enabled = TransfusionTimeVCLibDateBox.Enabled = true;
                }
                else
                {
                    this.StatusNoDbcCheckBox.Checked = true;
                }
            }
            base.RefreshData();
        }

        public override void Closing(bool discardData)
        {
            // Leaving without a choice stores "no" rather than null.
            if (CdaSectionNewbornTransfusion.Status.IsNull)
            {
                CdaSectionNewbornTransfusion.Status.Value = false;
            }
            base.Closing(discardData);

        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            result.Add(AKUZ.Entities.CDA_SECTION_NEWBORN_TRANSFUSION.siaStatus);
            return result;
        }

        #endregion       


        private void StatusYesDbcCheckBox_Click(object sender, EventArgs e)
        {
            // Both checkboxes share this handler, telling the sender apart by control name.
            // Choosing "no" also nulls the date-time, so no transfusion time stays stored with a
            // "no" status.
            if ((sender as CheckBox).Name == this.StatusNoDbcCheckBox.Name)
            {
                CdaSectionNewbornTransfusion.Status.Value = false;
                TransfusionDateTimeVCLibDateBox.Enabled = TransfusionTimeVCLibDateBox.Enabled = false;
                StatusYesDbcCheckBox.Checked = false;
                CdaSectionNewbornTransfusion.TransfusionDateTime.IsNull = true;
            }
            else
            {
                CdaSectionNewbornTransfusion.Status.Value = true;
                TransfusionDateTimeVCLibDateBox.Enabled = TransfusionTimeVCLibDateBox.Enabled = true;
                StatusNoDbcCheckBox.Checked = false;
            }
            // Re-applying Status keeps the clicked box checked even when the click itself just
            // unchecked it.
            RefreshData();
        }
	}
}
