/*
 * Lets the user pick a research service and attach route-to-diagnostics records to the ambulance
 * event bound to the form, showing each record by name in a list. The constructor stores a post
 * and a date that go into every new record. Picking a service enables the add button. Clicking it
 * builds a record and adds it to both the event's records and the list. The Delete key removes the
 * selected record from both, and each change marks the form dirty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;




namespace AKUZ.Client
{
    public class RouteToPhPLaboratoryForm : AKUZDataForm
    {
        /// <summary>
        /// Post and date are fixed at construction and copied into every record the add button
        /// creates; only the date part of date_ is kept.
        /// </summary>
        private global::AKUZ.Entities.POST post_;
        private DateTime date_;

        private global::System.ComponentModel.IContainer components = (global::System.ComponentModel.IContainer)null;
        private global::System.Windows.Forms.ImageList ImageList;
        private global::PriteTra.Controls.SimpleControls.SmartListView RoutelistView;
        private global::System.Windows.Forms.ColumnHeader columnHeader1;
        private global::PriteTra.UI.GlassButton RouteAddButton;
        private global::PriteTra.UI.LinkBox ResearchLinkBox;

        public RouteToPhPLaboratoryForm(AKUZ.Entities.POST post, DateTime dater)
            : base()
        {
            this.InitializeComponent();
            this.post_ = post;
            this.date_ = dater;
        }

        /// <summary>
        /// Every add and delete goes through this cast, so the form's bound data object must be an
        /// AMBULANCE_EVENT.
        /// </summary>
        private global::AKUZ.Entities.AMBULANCE_EVENT ambulance_Event
        {
            get
            {
                return (global::AKUZ.Entities.AMBULANCE_EVENT)DataObjectAtPath;
            }
        }

        protected override void CustomInitControls()
        {
            ResearchLinkBox.Entity = "AKUZ.RESEARCH";
            ResearchLinkBox.DisplayLexem = new Path(global::AKUZ.Entities.MEDICAL_SERVICE.siaName);
            ResearchLinkBox.SetSearchPath(new Path(global::AKUZ.Entities.MEDICAL_SERVICE.siaName), new Path(global::AKUZ.Entities.MEDICAL_SERVICE.siaCode));
            // Adds a hidden criterion on the performer field on top of the name and code search.
            ResearchLinkBox.HiddenFilter = new Criterion(global::AKUZ.Entities.MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand((ConstOperand)null));

        }

        /// <summary>
        /// The add button starts disabled in InitializeComponent and stays usable only while a
        /// service is selected.
        /// </summary>
        private void ResearchLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (ResearchLinkBox.SelectedObject != null)
            {
                RouteAddButton.Enabled = true;
            }
            else
            {
                RouteAddButton.Enabled = false;
            }
        }

        private void RouteAddButton_Click(object sender, EventArgs e)
        {
            global::AKUZ.Entities.ROUTE_TO_DIAGNOSTICS newrow = (global::AKUZ.Entities.ROUTE_TO_DIAGNOSTICS)BaseObject.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS", true);
            newrow.AmbulanceEvent = ambulance_Event;
            newrow.Post = post_;
            newrow.Priority.Value = 2;
            newrow.SpecialMark.Value = 1;
            newrow.Research = (AKUZ.Entities.RESEARCH)ResearchLinkBox.SelectedObject;
            newrow.RouteDate.Value = date_.Date;
            newrow.PostingDate.Value = date_.Date;

            ambulance_Event.AmbulanceRecords.Add(newrow);

            ListViewItem item = new ListViewItem(((AKUZ.Entities.MEDICAL_SERVICE)(AKUZ.Entities.RESEARCH)ResearchLinkBox.SelectedObject).Name.ToString());
            // The Tag holds the same record object, which is how the Delete handler finds exactly
            // this record to remove from the event.
            item.Tag = newrow;
            RoutelistView.Items.Add(item);
            this.SetDirty();
        }

        private void RoutelistView_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a single selected item is deleted; with none or several selected, Delete does
            // nothing.
            if (e.KeyData == Keys.Delete && RoutelistView.SelectedItems.Count == 1)
            {
                AKUZ.Entities.ROUTE_TO_DIAGNOSTICS selected_row = (AKUZ.Entities.ROUTE_TO_DIAGNOSTICS)RoutelistView.SelectedItems[0].Tag;
                ambulance_Event.AmbulanceRecords.Remove(selected_row);
                RoutelistView.SelectedItems[0].Remove();
                this.SetDirty();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(RouteToPhPLaboratoryForm));
            ImageList = new ImageList(this.components);
            RoutelistView = new PriteTra.Controls.SimpleControls.SmartListView();
            columnHeader1 = new ColumnHeader();
            RouteAddButton = new PriteTra.UI.GlassButton();
            ResearchLinkBox = new PriteTra.UI.LinkBox();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            base.SuspendLayout();
            ImageList.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("ImageList.ImageStream");
            ImageList.TransparentColor = Color.Maroon;
            ImageList.Images.SetKeyName(0, "clsdfold.bmp");
            ImageList.Images.SetKeyName(1, "openfold.bmp");
            RoutelistView.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right) | AnchorStyles.Top;
            RoutelistView.Columns.AddRange(new ColumnHeader[1]
			{
				columnHeader1
			});
            RoutelistView.Location = new Point(3, 39);
            RoutelistView.Name = "RoutelistView";
            RoutelistView.Size = new Size(520, 212);
            RoutelistView.TabIndex = 2;
            RoutelistView.UseCompatibleStateImageBehavior = false;
            RoutelistView.View = View.Details;
            RoutelistView.KeyDown += RoutelistView_KeyDown;
            columnHeader1.Text = "Наименование";
            columnHeader1.Width = 502;
            RouteAddButton.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            RouteAddButton.BackColor = Color.Transparent;
            RouteAddButton.Enabled = false;
            RouteAddButton.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            RouteAddButton.ForeColor = Color.Black;
            RouteAddButton.GlowColor = Color.Teal;
            RouteAddButton.Location = new Point(370, 8);
            RouteAddButton.Name = "RouteAddButton";
            RouteAddButton.Size = new Size(153, 25);
            RouteAddButton.TabIndex = 1;
            RouteAddButton.Text = "Добавить услугу";
            RouteAddButton.Click += RouteAddButton_Click;
            ResearchLinkBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            ResearchLinkBox.Location = new Point(3, 8);
            ResearchLinkBox.Name = "ResearchLinkBox";
            ResearchLinkBox.Size = new Size(361, 25);
            ResearchLinkBox.TabIndex = 0;
            ResearchLinkBox.TabStop = false;
            ResearchLinkBox.OnEdited += ResearchLinkBox_OnEdited;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(ResearchLinkBox);
            base.Controls.Add(RouteAddButton);
            base.Controls.Add(RoutelistView);
            base.MaximumSize = new Size(526, 254);
            base.MinimumSize = new Size(526, 254);
            base.Name = "RouteToPhPLaboratoryForm";
            base.Size = new Size(526, 254);
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            base.ResumeLayout(false);
        }
    }
}
