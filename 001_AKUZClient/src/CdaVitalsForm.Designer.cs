using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class CdaVitalsForm : AKUZDataForm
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
            this.DateMeasureLabel = new System.Windows.Forms.Label();
            this.CommentLabel = new System.Windows.Forms.Label();
            this.CdaTalrafenParametersLabel = new System.Windows.Forms.Label();
            this.DateMeasureVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaTalrafenParametersDbcListView2 = new PriteTra.UI.DbcListView2();
            this.TimeMeasureVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            //
            // DateMeasureLabel
            //
            this.DateMeasureLabel.AutoSize = true;
            this.DateMeasureLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateMeasureLabel.Location = new System.Drawing.Point(12, 11);
            this.DateMeasureLabel.Name = "DateMeasureLabel";
            this.DateMeasureLabel.Size = new System.Drawing.Size(139, 13);
            this.DateMeasureLabel.TabIndex = 2;
            this.DateMeasureLabel.Text = "Дата и время измерения:";
            //
            // CommentLabel
            //
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommentLabel.Location = new System.Drawing.Point(9, 194);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(225, 13);
            this.CommentLabel.TabIndex = 6;
            this.CommentLabel.Text = "Комментарий врача к собранным данным:";
            //
            // CdaTalrafenParametersLabel
            //
            this.CdaTalrafenParametersLabel.AutoSize = true;
            this.CdaTalrafenParametersLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaTalrafenParametersLabel.Location = new System.Drawing.Point(12, 74);
            this.CdaTalrafenParametersLabel.Name = "CdaTalrafenParametersLabel";
            this.CdaTalrafenParametersLabel.Size = new System.Drawing.Size(118, 13);
            this.CdaTalrafenParametersLabel.TabIndex = 8;
            this.CdaTalrafenParametersLabel.Text = "Витальный параметр:";
            //
            // DateMeasureVCLibDateBox
            //
            this.DateMeasureVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateMeasureVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateMeasureVCLibDateBox.Location = new System.Drawing.Point(15, 37);
            this.DateMeasureVCLibDateBox.Name = "DateMeasureVCLibDateBox";
            this.DateMeasureVCLibDateBox.Size = new System.Drawing.Size(189, 20);
            this.DateMeasureVCLibDateBox.TabIndex = 3;
            //
            // CommentDbcTextBox
            //
            this.CommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CommentDbcTextBox.Location = new System.Drawing.Point(15, 219);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CommentDbcTextBox.Size = new System.Drawing.Size(307, 65);
            this.CommentDbcTextBox.TabIndex = 7;
            //
            // CdaTalrafenParametersDbcListView2
            //
            this.CdaTalrafenParametersDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaTalrafenParametersDbcListView2.CanOpenObjects = true;
            this.CdaTalrafenParametersDbcListView2.ForceReadOnly = false;
            this.CdaTalrafenParametersDbcListView2.FullRowSelect = true;
            this.CdaTalrafenParametersDbcListView2.GridLines = true;
            this.CdaTalrafenParametersDbcListView2.HideSelection = false;
            this.CdaTalrafenParametersDbcListView2.Location = new System.Drawing.Point(15, 99);
            this.CdaTalrafenParametersDbcListView2.Name = "CdaTalrafenParametersDbcListView2";
            this.CdaTalrafenParametersDbcListView2.SelectedObject = null;
            this.CdaTalrafenParametersDbcListView2.ShowItemToolTips = true;
            this.CdaTalrafenParametersDbcListView2.Size = new System.Drawing.Size(307, 78);
            this.CdaTalrafenParametersDbcListView2.StyleType = null;
            this.CdaTalrafenParametersDbcListView2.TabIndex = 9;
            this.CdaTalrafenParametersDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaTalrafenParametersDbcListView2.View = System.Windows.Forms.View.Details;
            //
            // TimeMeasureVCLibDateBox
            //
            this.TimeMeasureVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeMeasureVCLibDateBox.ButtonVisible = false;
            this.TimeMeasureVCLibDateBox.DateTimeFormat = "HH:mm";
            this.TimeMeasureVCLibDateBox.EditTextInShortDateFromat = true;
            this.TimeMeasureVCLibDateBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TimeMeasureVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.TimeMeasureVCLibDateBox.Location = new System.Drawing.Point(210, 37);
            this.TimeMeasureVCLibDateBox.Name = "TimeMeasureVCLibDateBox";
            this.TimeMeasureVCLibDateBox.Size = new System.Drawing.Size(112, 20);
            this.TimeMeasureVCLibDateBox.TabIndex = 10;
            //
            // CdaVitalsForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.TimeMeasureVCLibDateBox);
            this.Controls.Add(this.DateMeasureLabel);
            this.Controls.Add(this.DateMeasureVCLibDateBox);
            this.Controls.Add(this.CommentLabel);
            this.Controls.Add(this.CommentDbcTextBox);
            this.Controls.Add(this.CdaTalrafenParametersLabel);
            this.Controls.Add(this.CdaTalrafenParametersDbcListView2);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(333, 293);
            this.Name = "CdaVitalsForm";
            this.Size = new System.Drawing.Size(333, 293);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.VCLibDateBox DateMeasureVCLibDateBox;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private PriteTra.UI.DbcListView2 CdaTalrafenParametersDbcListView2;
        private System.Windows.Forms.Label DateMeasureLabel;
        private System.Windows.Forms.Label CommentLabel;
        private System.Windows.Forms.Label CdaTalrafenParametersLabel;
        private PriteTra.UI.VCLibDateBox TimeMeasureVCLibDateBox;
    }
}
