/*
 * Redirect dialog. The constructor fills a service list and a visit place combo from a
 * RedirectData, and the user's choices come back to the caller through the public Service and
 * Location2 fields. Choosing a visit place sets Location2 at once. Double-clicking a service sets
 * Service and closes the dialog. Escape closes it and leaves Service as it was.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.MessageObjects;
using System.Globalization;

namespace AKUZ.Client
{
    public class RedirectingForm : System.Windows.Forms.Form
    {
        public RService Service;
        /// <summary>
        /// Code of the chosen visit place, copied from the combo item's Tag. It stays null until a
        /// place is selected.
        /// </summary>
        public string Location2;

        private System.ComponentModel.IContainer components;
        private PriteTra.Controls.SimpleControls.SmartListView ServicesListView;
        private System.Windows.Forms.Label RLabel;
        private Label VpLabel;
        private ComboBox VisitPlaceComboBox;
        /// <summary>
        /// This constructor does not call InitializeComponent, so every control field stays null
        /// when it is used.
        /// </summary>
        public RedirectingForm()
        {
            
        }
        public RedirectingForm(RedirectData data)
        {
            InitializeComponent();
            foreach (RService s in data.ServiceList)
            {
                // Services without a code are skipped. The item text is "code - name", or only the
                // code when Name is null or empty.
                if (s.Code != null)
                {
                    string serviceInfo = null;
                    if (!string.IsNullOrEmpty(s.Name))
                    {
                        serviceInfo = s.Code + " - " + s.Name;
                    }
                    else
                    {
                        serviceInfo = s.Code;
                    }
                    ListViewItem item = new ListViewItem(serviceInfo);
                    item.Tag = s;
                    if (!string.IsNullOrEmpty(s.Color))
                    {
                        // When the text contains '#', its first character is dropped and the rest
                        // is parsed as hex into a packed ARGB int. For example, "#FF336699" gives
                        // alpha FF, red 33, green 66 and blue 99. Text that is not hex makes
                        // int.Parse throw FormatException.
                        int color = int.Parse(s.Color.Contains("#") ? s.Color.Substring(1, s.Color.Length - 1) : s.Color, NumberStyles.HexNumber);
                        item.BackColor = Color.FromArgb(color);

                    }
                    ServicesListView.Items.Add(item);
                }
            }
            foreach (RLocation rl in data.LocationList)
            {
                // Each combo entry shows "code - name" and carries the code as its Tag, which
                // VisitPlaceComboBox_SelectedIndexChanged copies into Location2.
                ComboItem ci = new ComboItem(rl.Code + " - " + rl.Name, rl.Code);
                VisitPlaceComboBox.Items.Add(ci);
            }
        }

        /// <summary>
        /// Reads the RService stored in the first selected item's Tag, so the caller can see which
        /// service was picked after the dialog closes.
        /// </summary>
        private void ServicesListView_DoubleClick(object sender, EventArgs e)
        {
            ListView lv = (ListView)sender;
            Service = (RService)lv.SelectedItems[0].Tag;
            this.Close();
        }

        private void VisitPlaceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            ComboItem ci = (ComboItem)cb.SelectedItem;
            Location2 = (string)ci.Tag;
        }
        /// <summary>
        /// Escape closes the dialog, and the key is still passed on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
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
            this.ServicesListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.RLabel = new System.Windows.Forms.Label();
            this.VpLabel = new System.Windows.Forms.Label();
            this.VisitPlaceComboBox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // ServicesListView
            // 
            this.ServicesListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ServicesListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ServicesListView.FullRowSelect = true;
            this.ServicesListView.Location = new System.Drawing.Point(12, 73);
            this.ServicesListView.Name = "ServicesListView";
            this.ServicesListView.Size = new System.Drawing.Size(300, 376);
            this.ServicesListView.TabIndex = 1;
            this.ServicesListView.UseCompatibleStateImageBehavior = false;
            this.ServicesListView.View = System.Windows.Forms.View.List;
            this.ServicesListView.DoubleClick += new System.EventHandler(this.ServicesListView_DoubleClick);
            // 
            // RLabel
            // 
            this.RLabel.AutoSize = true;
            this.RLabel.Location = new System.Drawing.Point(12, 57);
            this.RLabel.Name = "RLabel";
            this.RLabel.Size = new System.Drawing.Size(46, 13);
            this.RLabel.TabIndex = 1;
            this.RLabel.Text = "Услуга:";
            // 
            // VpLabel
            // 
            this.VpLabel.AutoSize = true;
            this.VpLabel.Location = new System.Drawing.Point(14, 9);
            this.VpLabel.Name = "VpLabel";
            this.VpLabel.Size = new System.Drawing.Size(83, 13);
            this.VpLabel.TabIndex = 4;
            this.VpLabel.Text = "Место приема:";
            // 
            // VisitPlaceComboBox
            // 
            this.VisitPlaceComboBox.FormattingEnabled = true;
            this.VisitPlaceComboBox.Location = new System.Drawing.Point(15, 26);
            this.VisitPlaceComboBox.Name = "VisitPlaceComboBox";
            this.VisitPlaceComboBox.Size = new System.Drawing.Size(297, 21);
            this.VisitPlaceComboBox.TabIndex = 0;
            this.VisitPlaceComboBox.SelectedIndexChanged += new System.EventHandler(this.VisitPlaceComboBox_SelectedIndexChanged);
            // 
            // RedirectingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 461);
            this.Controls.Add(this.VisitPlaceComboBox);
            this.Controls.Add(this.VpLabel);
            this.Controls.Add(this.ServicesListView);
            this.Controls.Add(this.RLabel);
            this.MaximumSize = new System.Drawing.Size(346, 500);
            this.MinimumSize = new System.Drawing.Size(346, 500);
            this.Name = "RedirectingForm";
            this.Text = "Перенаправления";
            TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
