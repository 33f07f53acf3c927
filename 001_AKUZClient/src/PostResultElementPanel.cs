/*
 * Lays out one row as a user control: a read-only parameter name box, short-format date and time
 * pickers and a link box. All of these are public fields, so the owning code fills and reads them
 * directly.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public class PostResultElementPanel : UserControl
    {
        private IContainer components;
        public TextBox ParameterNameBox;
        public PriteTra.UI.LinkBox PostlinkBox;
        public DateTimePicker DatePicker;
        public DateTimePicker TimePicker;

        public PostResultElementPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ParameterNameBox = new System.Windows.Forms.TextBox();
            this.PostlinkBox = new PriteTra.UI.LinkBox();
            this.DatePicker = new System.Windows.Forms.DateTimePicker();
            this.TimePicker = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            this.ParameterNameBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ParameterNameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ParameterNameBox.Location = new System.Drawing.Point(2, 3);
            this.ParameterNameBox.Name = "ParameterNameBox";
            this.ParameterNameBox.ReadOnly = true;
            this.ParameterNameBox.Size = new System.Drawing.Size(179, 20);
            this.ParameterNameBox.TabIndex = 0;
            this.PostlinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostlinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostlinkBox.Location = new System.Drawing.Point(395, 3);
            this.PostlinkBox.Name = "PostlinkBox";
            this.PostlinkBox.Size = new System.Drawing.Size(301, 20);
            this.PostlinkBox.TabIndex = 2;
            this.DatePicker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DatePicker.Location = new System.Drawing.Point(186, 3);
            this.DatePicker.Name = "DatePicker";
            this.DatePicker.Size = new System.Drawing.Size(110, 20);
            this.DatePicker.TabIndex = 3;
            this.TimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.TimePicker.Location = new System.Drawing.Point(302, 3);
            this.TimePicker.Name = "TimePicker";
            this.TimePicker.Size = new System.Drawing.Size(87, 20);
            this.TimePicker.TabIndex = 3;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.Controls.Add(this.TimePicker);
            this.Controls.Add(this.DatePicker);
            this.Controls.Add(this.ParameterNameBox);
            this.Controls.Add(this.PostlinkBox);
            this.Name = "PostResultElementPanel";
            this.Size = new System.Drawing.Size(699, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
