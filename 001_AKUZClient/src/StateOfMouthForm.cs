/*
 * Editing panel for one STATE_OF_MOUTH entry of a tooth card: its date, a sanitation flag and a
 * multiline description. RefreshData makes the whole form read-only when the same card holds any
 * mouth-state or tooth-state entry with a later ActualDate. GetRequiredAttributes adds exactly the
 * two date paths that RefreshData scans. If one of these overrides changes, the other must change
 * with it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.ORM;
using PriteTra.UI;
using AKUZ.Entities;
using STOR.Entities;
using PriteTra.Common;
using VCLib.WinForms.Controls;
using VCLib.Client;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class StateOfMouthForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private VCLibDateBox ActualDateVCLibDateBox;
        private DbcCheckBox SanitationDbcCheckBox;
        private DbcTextBox DescriptionDbcTextBox;
        private Label DescriptionLabel;

        private STATE_OF_MOUTH StateOfMouth
        {
            get { return (STATE_OF_MOUTH)DataObjectAtPath; }
        }

		public StateOfMouthForm()
		{
			InitializeComponent();
		}
      
        protected override void CustomInitControls()
        {
            // The designer sets ForceReadOnly on the date box, so the date is shown here but
            // cannot be edited.
            ActualDateVCLibDateBox.SetDataPath(STATE_OF_MOUTH.siaActualDate);
            Connect(ActualDateVCLibDateBox);

            SanitationDbcCheckBox.SetDataPath(STATE_OF_MOUTH.siaSanitation);
            Connect(SanitationDbcCheckBox);

            DescriptionDbcTextBox.SetDataPath(STATE_OF_MOUTH.siaDescr);
            Connect(DescriptionDbcTextBox);
        }

        /// <summary>
        /// Если имеются более новые записи динамики зубов и динамики полости рта, то редактирование отключаем
        /// </summary>
        public override void RefreshData()
        {
            // Example: if another mouth state on this card is dated one day after this entry, the
            // comparison is true, ForceReadOnly becomes true and the loop stops. This entry also
            // appears in the collection, but it never matches, because its date is not greater
            // than itself. Nothing in this method sets ForceReadOnly back to false.
            foreach (STATE_OF_MOUTH som in StateOfMouth.ToothCard.StateOfMouth)
            { 
                if (som.ActualDate.Value > StateOfMouth.ActualDate.Value)
                {
                    ForceReadOnly = true;
                    break;
                }
            }
            // The tooth-state scan runs only when the mouth-state scan found no newer entry.
            if(!ForceReadOnly)
                foreach(STATE_OF_TOOTH st in StateOfMouth.ToothCard.StateOfTooths)
                {
                    if (st.ActualDate.Value > StateOfMouth.ActualDate.Value)
                    {
                        ForceReadOnly = true;
                        break;
                    }
                }
            // ForceReadOnly is settled before base.RefreshData is called.
            base.RefreshData();
        }
        /// <summary>
        /// Extends the base set with the two paths that RefreshData walks: from the tooth card to
        /// its mouth states and to its tooth states, each ending at ActualDate.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection col = base.GetRequiredAttributes(context);
            col.Add(new Path(STATE_OF_MOUTH.sipToothCard, TOOTH_CARD.sicStateOfMouth, STATE_OF_MOUTH.siaActualDate));
            col.Add(new Path(STATE_OF_MOUTH.sipToothCard, TOOTH_CARD.sicStateOfTooths, STATE_OF_TOOTH.siaActualDate));
            return col;
        }

        /// <summary>
        /// components is not assigned in InitializeComponent, hence the null check. base.Dispose
        /// runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.ActualDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.SanitationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Location = new System.Drawing.Point(12, 26);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(60, 13);
            this.DescriptionLabel.TabIndex = 6;
            this.DescriptionLabel.Text = "Описание:";
            // 
            // ActualDateVCLibDateBox
            // 
            this.ActualDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ActualDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ActualDateVCLibDateBox.ForceReadOnly = true;
            this.ActualDateVCLibDateBox.Location = new System.Drawing.Point(15, 3);
            this.ActualDateVCLibDateBox.Name = "ActualDateVCLibDateBox";
            this.ActualDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ActualDateVCLibDateBox.TabIndex = 1;
            // 
            // SanitationDbcCheckBox
            // 
            this.SanitationDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SanitationDbcCheckBox.AutoSize = true;
            this.SanitationDbcCheckBox.Location = new System.Drawing.Point(335, 3);
            this.SanitationDbcCheckBox.Name = "SanitationDbcCheckBox";
            this.SanitationDbcCheckBox.Size = new System.Drawing.Size(69, 17);
            this.SanitationDbcCheckBox.TabIndex = 5;
            this.SanitationDbcCheckBox.Text = "Санация";
            this.SanitationDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // DescriptionDbcTextBox
            // 
            this.DescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionDbcTextBox.Location = new System.Drawing.Point(15, 44);
            this.DescriptionDbcTextBox.Multiline = true;
            this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
            this.DescriptionDbcTextBox.Size = new System.Drawing.Size(389, 191);
            this.DescriptionDbcTextBox.TabIndex = 7;
            // 
            // StateOfMouthForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ActualDateVCLibDateBox);
            this.Controls.Add(this.SanitationDbcCheckBox);
            this.Controls.Add(this.DescriptionLabel);
            this.Controls.Add(this.DescriptionDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(420, 240);
            this.Name = "StateOfMouthForm";
            this.Size = new System.Drawing.Size(420, 240);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
