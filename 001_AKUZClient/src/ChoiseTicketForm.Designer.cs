namespace AKUZ.Client
{
    partial class ChoiseTicketForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DTicketsListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.TicketsListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TimerBandLabel = new System.Windows.Forms.Label();
            this.TimerBandCountDownComboBox = new System.Windows.Forms.ComboBox();
            this.TicketCountDescLabel = new System.Windows.Forms.Label();
            this.TicketCountLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // DTicketsListView
            // 
            this.DTicketsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DTicketsListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DTicketsListView.FullRowSelect = true;
            this.DTicketsListView.Location = new System.Drawing.Point(318, 25);
            this.DTicketsListView.MultiSelect = false;
            this.DTicketsListView.Name = "DTicketsListView";
            this.DTicketsListView.Size = new System.Drawing.Size(300, 391);
            this.DTicketsListView.TabIndex = 1;
            this.DTicketsListView.UseCompatibleStateImageBehavior = false;
            this.DTicketsListView.View = System.Windows.Forms.View.List;
            this.DTicketsListView.DoubleClick += new System.EventHandler(this.DTicketsListView_DoubleClick);
            // 
            // TicketsListView
            // 
            this.TicketsListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TicketsListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TicketsListView.FullRowSelect = true;
            this.TicketsListView.Location = new System.Drawing.Point(12, 25);
            this.TicketsListView.MultiSelect = false;
            this.TicketsListView.Name = "TicketsListView";
            this.TicketsListView.Size = new System.Drawing.Size(300, 388);
            this.TicketsListView.TabIndex = 0;
            this.TicketsListView.UseCompatibleStateImageBehavior = false;
            this.TicketsListView.View = System.Windows.Forms.View.List;
            this.TicketsListView.DoubleClick += new System.EventHandler(this.TicketsListView_DoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "В очереди:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(315, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Отложенные:";
            // 
            // TimerBandLabel
            // 
            this.TimerBandLabel.AutoSize = true;
            this.TimerBandLabel.Location = new System.Drawing.Point(315, 425);
            this.TimerBandLabel.Name = "TimerBandLabel";
            this.TimerBandLabel.Size = new System.Drawing.Size(186, 13);
            this.TimerBandLabel.TabIndex = 8;
            this.TimerBandLabel.Text = "Время обновления списка талонов";
            // 
            // TimerBandCountDownComboBox
            // 
            this.TimerBandCountDownComboBox.FormattingEnabled = true;
            this.TimerBandCountDownComboBox.Location = new System.Drawing.Point(507, 422);
            this.TimerBandCountDownComboBox.Name = "TimerBandCountDownComboBox";
            this.TimerBandCountDownComboBox.Size = new System.Drawing.Size(111, 21);
            this.TimerBandCountDownComboBox.TabIndex = 9;
            this.TimerBandCountDownComboBox.SelectedIndexChanged += new System.EventHandler(this.TimerBandCountDownComboBox_SelectedIndexChanged);
            // 
            // TicketCountDescLabel
            // 
            this.TicketCountDescLabel.AutoSize = true;
            this.TicketCountDescLabel.Location = new System.Drawing.Point(12, 425);
            this.TicketCountDescLabel.Name = "TicketCountDescLabel";
            this.TicketCountDescLabel.Size = new System.Drawing.Size(111, 13);
            this.TicketCountDescLabel.TabIndex = 10;
            this.TicketCountDescLabel.Text = "Клиентов в очереди:";
            // 
            // TicketCountLabel
            // 
            this.TicketCountLabel.AutoSize = true;
            this.TicketCountLabel.Location = new System.Drawing.Point(129, 425);
            this.TicketCountLabel.Name = "TicketCountLabel";
            this.TicketCountLabel.Size = new System.Drawing.Size(13, 13);
            this.TicketCountLabel.TabIndex = 11;
            this.TicketCountLabel.Text = "0";
            // 
            // ChoiseTicketForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 461);
            this.Controls.Add(this.TicketCountLabel);
            this.Controls.Add(this.TicketCountDescLabel);
            this.Controls.Add(this.TicketsListView);
            this.Controls.Add(this.TimerBandCountDownComboBox);
            this.Controls.Add(this.TimerBandLabel);
            this.Controls.Add(this.DTicketsListView);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(646, 500);
            this.MinimumSize = new System.Drawing.Size(646, 500);
            this.Name = "ChoiseTicketForm";
            this.Text = "Вызвать пациента";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChoiseTicketForm_FormClosing);
            this.Load += new System.EventHandler(this.ChoiseTicketForm_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChoiseTicketForm_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PriteTra.Controls.SimpleControls.SmartListView DTicketsListView;
        private PriteTra.Controls.SimpleControls.SmartListView TicketsListView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label TimerBandLabel;
        private System.Windows.Forms.ComboBox TimerBandCountDownComboBox;
        private System.Windows.Forms.Label TicketCountDescLabel;
        private System.Windows.Forms.Label TicketCountLabel;
    }
}
