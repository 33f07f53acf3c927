using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class CdaSectionVitalForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Убирает все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истина, если управляемый ресурс должен быть удален; иначе ложь.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaVitalssLabel = new System.Windows.Forms.Label();
            this.CdaVitalssDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
            this.SuspendLayout();
            //
            // CdaVitalssLabel
            //
            this.CdaVitalssLabel.AutoSize = true;
            this.CdaVitalssLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaVitalssLabel.Location = new System.Drawing.Point(12, 18);
            this.CdaVitalssLabel.Name = "CdaVitalssLabel";
            this.CdaVitalssLabel.Size = new System.Drawing.Size(126, 13);
            this.CdaVitalssLabel.TabIndex = 4;
            this.CdaVitalssLabel.Text = "Витальные параметры:";
            //
            // CdaVitalssDbcListView2
            //
            this.CdaVitalssDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaVitalssDbcListView2.CanOpenObjects = true;
            this.CdaVitalssDbcListView2.ForceReadOnly = false;
            this.CdaVitalssDbcListView2.FullRowSelect = true;
            this.CdaVitalssDbcListView2.GridLines = true;
            this.CdaVitalssDbcListView2.HideSelection = false;
            this.CdaVitalssDbcListView2.Location = new System.Drawing.Point(15, 43);
            this.CdaVitalssDbcListView2.Name = "CdaVitalssDbcListView2";
            this.CdaVitalssDbcListView2.SelectedObject = null;
            this.CdaVitalssDbcListView2.ShowItemToolTips = true;
            this.CdaVitalssDbcListView2.Size = new System.Drawing.Size(314, 96);
            this.CdaVitalssDbcListView2.StyleType = null;
            this.CdaVitalssDbcListView2.TabIndex = 5;
            this.CdaVitalssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaVitalssDbcListView2.View = System.Windows.Forms.View.Details;
            //
            // CdaSectionVitalForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaVitalssLabel);
            this.Controls.Add(this.CdaVitalssDbcListView2);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(344, 154);
            this.Name = "CdaSectionVitalForm";
            this.Size = new System.Drawing.Size(344, 154);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.DbcListView2 CdaVitalssDbcListView2;
        private System.Windows.Forms.Label CdaVitalssLabel;

    }
}
