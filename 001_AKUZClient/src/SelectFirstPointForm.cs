/*
 * Shows a list of route points as a column of clickable labels and returns the one the user
 * clicks. The constructor stores the list and builds one panel per point through
 * RefreshServiceView and GetPanel, and each label keeps its point in Tag. A click copies that
 * point into selectFirstPoint, which the Data getter returns, and closes the form with
 * Closing(false). The cancel button closes it with Closing(true) and leaves the selection as it
 * was.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Processes;
using VCLib.Emulation;
using PriteTra.Processes.UI;
using PriteTra.Processes.Common;
using VCLib.Expressions;
using VCLib.Reporting;
using PriteTra.Processes.Commandes;

namespace AKUZ.Client
{
    public class SelectFirstPointForm : BaseForm
    {
        /// <summary>
        /// The Data setter replaces this list, and it becomes null when given anything that is not
        /// this list type.
        /// </summary>
        List<ROUTE_POINT_DICTIONARY> lelements = new List<ROUTE_POINT_DICTIONARY>();
        /// <summary>
        /// Stays null until a label is clicked.
        /// </summary>
        ROUTE_POINT_DICTIONARY selectFirstPoint;
        private IContainer components;
        private TableLayoutPanel FirstPointLayoutPanel;
        private Button button1;
        public override string Caption
        {
            get
            {
                return "Выбор входной точки маршрута";
            }
        }
        public override object Data
        {
            get
            {
                return selectFirstPoint;
            }
            set
            {
                lelements = value as List<ROUTE_POINT_DICTIONARY>;
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override CommandCollection FormCommands
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// InitializeComponent must run before RefreshServiceView, because it creates the layout
        /// panel that method fills, and the list must already be stored because that method
        /// enumerates it.
        /// </summary>
        public SelectFirstPointForm(List<ROUTE_POINT_DICTIONARY> lelements)
        {
            this.lelements = lelements;
            InitializeComponent();
            RefreshServiceView();
        }
        /// <summary>
        /// Hides the panel and suspends layout during the rebuild so it redraws once. Clearing
        /// controls and row styles drops the panels from any earlier call, and each point goes into
        /// column 0 at its own row. A null list throws when it is enumerated.
        /// </summary>
        public void RefreshServiceView()
        {
            FirstPointLayoutPanel.Hide();
            FirstPointLayoutPanel.SuspendLayout();
            FirstPointLayoutPanel.Controls.Clear();
            FirstPointLayoutPanel.RowStyles.Clear();
            FirstPointLayoutPanel.ColumnCount = 1;

            int i = 0;
            foreach (var item in lelements)
            {
                GroupBoxPanel gbp = GetPanel(item);
                this.FirstPointLayoutPanel.Controls.Add(gbp, 0, i);
                i++;
            }

            FirstPointLayoutPanel.ResumeLayout();
            FirstPointLayoutPanel.Show();
            FirstPointLayoutPanel.Enabled = true;
            FirstPointLayoutPanel.AutoScrollPosition = new Point(1, 1);
        }

        GroupBoxPanel GetPanel(ROUTE_POINT_DICTIONARY dictionary)
        {
            GroupBoxPanel panel = new GroupBoxPanel();
            panel.Namelabel.Text = dictionary.Name.Value;
            panel.Namelabel.Tag = dictionary;
            panel.Dock = DockStyle.Top;

            Size noteSize = System.Windows.Forms.TextRenderer.MeasureText(panel.Namelabel.Text, panel.Namelabel.Font);
            // Adds a fixed 40 pixels to the measured text height, so text that measures 13 pixels
            // high gives a 53-pixel panel.
            panel.Height = 40 + noteSize.Height;

            panel.Namelabel.MouseHover += new EventHandler(Namelabel_MouseHover);
            panel.Namelabel.MouseLeave += new EventHandler(Namelabel_MouseLeave);
            panel.Namelabel.MouseClick += new MouseEventHandler(Namelabel_MouseClick);

            return panel;
        }

        private void Namelabel_MouseClick(object sender, MouseEventArgs e)
        {
            // Takes the point back out of the Tag that GetPanel set.
            selectFirstPoint = ((Label)sender).Tag as ROUTE_POINT_DICTIONARY;
            Closing(false);
            CloseFormProcess.Run(this);
        }

        private void Namelabel_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).BackColor = SystemColors.ControlLight;
        }

        private void Namelabel_MouseHover(object sender, EventArgs e)
        {
            ((Label)sender).BackColor = SystemColors.ActiveCaption;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Passes true, where a label click passes false.
            Closing(true);
            CloseFormProcess.Run(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.FirstPointLayoutPanel = new TableLayoutPanel();
            this.button1 = new Button();
            this.SuspendLayout();

            this.FirstPointLayoutPanel.ColumnCount = 1;
            this.FirstPointLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.FirstPointLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.FirstPointLayoutPanel.Dock = DockStyle.Top;
            this.FirstPointLayoutPanel.Location = new Point(0, 0);
            this.FirstPointLayoutPanel.Name = "FirstPointLayoutPanel";
            this.FirstPointLayoutPanel.RowCount = 1;
            this.FirstPointLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.FirstPointLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.FirstPointLayoutPanel.Size = new Size(313, 329);
            this.FirstPointLayoutPanel.TabIndex = 0;

            this.button1.Dock = DockStyle.Bottom;
            this.button1.Location = new Point(0, 335);
            this.button1.Name = "button1";
            this.button1.Size = new Size(313, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Отменить";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(button1_Click);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.FirstPointLayoutPanel);
            this.Name = "SelectFirstPointForm";
            this.Size = new Size(313, 358);
            this.ResumeLayout(false);
        }
    }
}
