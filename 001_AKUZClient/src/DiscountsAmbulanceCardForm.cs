/*
 * Lists every discount that applies to one ambulance card and lets the user add or remove
 * individual ones. Group discounts (DISCOUNT_SHARE) are not stored on the card. The first
 * RefreshData loads them by querying the current ones for the local LPU and evaluating each one's
 * criteria expression against this card, then caches the matches. Individual discounts come from
 * the card's DiscountCards collection. RefreshNoDbcControls rebuilds the list view from both
 * sources after every refresh. The add and delete handlers change the card, mark the form dirty
 * and call RefreshData again.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra;
using VCLib.Crypto;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.ListModules;
namespace AKUZ.Client
{
	public class DiscountsAmbulanceCardForm : AKUZDataForm
	{
		public DiscountsAmbulanceCardForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		private AMBULANCE_CARD AmbulanceCard
		{
			get
			{
				return (AMBULANCE_CARD)this.DataObjectAtPath;
			}
		}
		/// <summary>
		/// Wrapper method to allow subclasses to do some work after the standard InitControls processing has been performed
		/// </summary>
		protected override void CustomInitControls()
		{
		}		
		/// <summary>
		/// Indicate those attributes which must be fetched for this data form.
		/// This information is used to ensure that the object has all the required information to properly display and edit its data.
		/// </summary>
		/// <param name="context">The required attributes context in which to make the request.</param>
		/// <returns>Paths to the required attributes.</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);

			// The list view reads these four attributes from each individual discount card, so
			// they are requested up front for the whole collection.
			result.Add(new Path(AMBULANCE_CARD.sicDiscountCards, DISCOUNT.siaCoefficient));
			result.Add(new Path(AMBULANCE_CARD.sicDiscountCards, DISCOUNT.siaDateBegin));
			result.Add(new Path(AMBULANCE_CARD.sicDiscountCards, DISCOUNT.siaDateEnd));
			result.Add(new Path(AMBULANCE_CARD.sicDiscountCards, DISCOUNT.siaName));
			return result;
		}
		/// <summary>
		/// Makes the group-discount query and evaluation run once per form instance; refreshes
		/// after adding or deleting a card reuse the cached sharesDiascount list.
		/// </summary>
		bool firstrefresh = true;
		List<DISCOUNT_SHARE> sharesDiascount = new List<DISCOUNT_SHARE>();
		public override void RefreshData()
		{
			if (firstrefresh)
			{
				firstrefresh = false;
				sharesDiascount = GetShareDiscount();
			}
			base.RefreshData();
			RefreshNoDbcControls();
		}
		private List<DISCOUNT_SHARE> GetShareDiscount()
		{
			List<DISCOUNT_SHARE> res = new List<DISCOUNT_SHARE>();
			Query query = new Query("AKUZ.DISCOUNT_SHARE");

			Criteria criteria = new Criteria();
			// Keeps only group discounts of the configured main LPU whose start date is today or
			// earlier.
			criteria.Add(new Criterion(new Path(DISCOUNT.sipLpuMain),
				new BaseObjectOperand(LocalConfiguration.LpuMain)));

			criteria.Add(new Criterion(new Path(DISCOUNT.siaDateBegin),
				new ConstOperand(LocalConfiguration.GetDateTime().Date),
				CriterionOperator.LessOrEqual));

			// OR group for the end date: the discount either has no end date (compared with null)
			// or ends today or later. A discount ending yesterday is excluded, and one ending
			// today is kept.
			Criteria criteriaDate = new Criteria(ConditionType.Or);
			criteriaDate.Add(new Criterion(DISCOUNT.siaDateEnd,
				new ConstOperand( null)));
			criteriaDate.Add(new Criterion(DISCOUNT.siaDateEnd,
				new ConstOperand(LocalConfiguration.GetDateTime().Date),
				CriterionOperator.GreaterOrEqual));

			criteria.Add(criteriaDate);

			query.ReturnAttributes.Add(DISCOUNT.siaCriteria);

			query.ReturnAttributes.Add(DISCOUNT.siaName);
			query.ReturnAttributes.Add(DISCOUNT.siaCoefficient);
			query.ReturnAttributes.Add(DISCOUNT.siaDateBegin);
			query.ReturnAttributes.Add(DISCOUNT.siaDateEnd);

			query.Condition = criteria;

			foreach (DISCOUNT_SHARE x in query.Run())
			{
				// A group discount with empty criteria is never added, so only discounts with a
				// condition can match a card.
				if (!x.Criteria.IsEmpty)
				{
					ILexem lexem = (ILexem)XmlHRSerializer.ReadString(x.Criteria.Value);
					// The card is re-fetched for each discount with just the attributes that
					// discount's expression needs, overwriting FetchAttributes each time.
					AmbulanceCard.FetchAttributes = LexemProcessor.GetRequiredAttributes(lexem);
					AmbulanceCard.Fetch();

					Dictionary<string, ILexem> userQueries = new Dictionary<string, ILexem>();
					// The expression may contain a user query named AmbulanceCardID; it is
					// resolved to this card's ID as a constant before evaluation.
					userQueries["AmbulanceCardID"] = new ConstOperand(AmbulanceCard.AmbulanceCardID.Value);

					UserQueryOperand.ImportResolvedUserQueries(lexem, userQueries);
					if (lexem != null && (bool)lexem.Evaluate(AmbulanceCard, null))
					{
						res.Add(x);
					}
				}
			}
			return res;
		}
		private void RefreshNoDbcControls()
		{
			// The view is cleared and rebuilt fully: group matches first, marked "(груп.)", then
			// the card's own discounts, marked "(инд.)". Tag keeps the entity so the delete
			// handler can tell the two kinds apart.
			this.DiscountlistView.Items.Clear();
			foreach (DISCOUNT_SHARE discount in sharesDiascount)
			{
				ListViewItem item = new ListViewItem(discount.Name.Value + "(груп.)");
				item.Tag = discount;
				item.SubItems.Add(discount.DateBegin.Date.ToShortDateString());
				if (discount.DateEnd.IsNull)
				{
					item.SubItems.Add("бессрочная");
				}
				else
				{
					item.SubItems.Add(discount.DateEnd.Date.ToShortDateString());
				}
				// Coefficients are stored as fractions and shown as percentages, so 0.15 is listed
				// as 15.
				item.SubItems.Add((discount.Coefficient.Value * 100).ToString());
				this.DiscountlistView.Items.Add(item);
			}
			foreach (DISCOUNT_CARD discount in AmbulanceCard.DiscountCards)
			{
				ListViewItem item = new ListViewItem(discount.Name.Value + "(инд.)");
				item.Tag = discount;
				item.SubItems.Add(discount.DateBegin.Date.ToShortDateString());
				if (discount.DateEnd.IsNull)
				{
					item.SubItems.Add("бессрочная");
				}
				else
				{
					item.SubItems.Add(discount.DateEnd.Date.ToShortDateString());
				}
				item.SubItems.Add((discount.Coefficient.Value * 100).ToString());
				this.DiscountlistView.Items.Add(item);
			}
		}
		private void IndividualLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The new card is added to a clone, not to the live card. If the opened form returns
			// anything other than a DISCOUNT_CARD, the clone is dropped and the form's card is
			// untouched. On success the clone is merged back with overwrite.
			AMBULANCE_CARD copy = (AMBULANCE_CARD)this.AmbulanceCard.Clone();
			object[] processParams = { copy.DiscountCards.AddNewChild(), true, "paidmodule", this, new Path(AMBULANCE_CARD.sicDiscountCards) };
			if (OpenFormProcess.Run(processParams) is DISCOUNT_CARD)
			{
				this.AmbulanceCard.MergeFrom(copy, PriteTra.Common.MergeOverwriteMode.Overwrite);
				SetDirty();
				RefreshData();
			}
		}

		private void DelLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Acts only when exactly one row is selected. Only a row whose Tag is a DISCOUNT_CARD
			// is removed from the card's collection; any other tag makes the click do nothing.
			if (this.DiscountlistView.SelectedItems.Count == 1)
			{
				DISCOUNT_CARD dc = this.DiscountlistView.SelectedItems[0].Tag as DISCOUNT_CARD;
				if (dc != null)
				{
					AmbulanceCard.DiscountCards.Remove(dc);
					SetDirty();
					RefreshData();
				}
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.DelLinkLabel = new System.Windows.Forms.LinkLabel();
			this.IndividualLinkLabel = new System.Windows.Forms.LinkLabel();
			this.DiscountCardsGroupBox = new System.Windows.Forms.GroupBox();
			this.DiscountlistView = new PriteTra.Controls.SimpleControls.SmartListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.DiscountCardsGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// DelLinkLabel
			// 
			this.DelLinkLabel.AutoSize = true;
			this.DelLinkLabel.Location = new System.Drawing.Point(455, 16);
			this.DelLinkLabel.Name = "DelLinkLabel";
			this.DelLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelLinkLabel.TabIndex = 2;
			this.DelLinkLabel.TabStop = true;
			this.DelLinkLabel.Text = "Удалить";
			this.DelLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DelLinkLabel_LinkClicked);
			// 
			// IndividualLinkLabel
			// 
			this.IndividualLinkLabel.AutoSize = true;
			this.IndividualLinkLabel.Location = new System.Drawing.Point(263, 16);
			this.IndividualLinkLabel.Name = "IndividualLinkLabel";
			this.IndividualLinkLabel.Size = new System.Drawing.Size(175, 13);
			this.IndividualLinkLabel.TabIndex = 1;
			this.IndividualLinkLabel.TabStop = true;
			this.IndividualLinkLabel.Text = "Добавить индивидуальную карту";
			this.IndividualLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.IndividualLinkLabel_LinkClicked);
			// 
			// DiscountCardsGroupBox
			// 
			this.DiscountCardsGroupBox.Controls.Add(this.DiscountlistView);
			this.DiscountCardsGroupBox.Controls.Add(this.IndividualLinkLabel);
			this.DiscountCardsGroupBox.Controls.Add(this.DelLinkLabel);
			this.DiscountCardsGroupBox.Location = new System.Drawing.Point(3, 3);
			this.DiscountCardsGroupBox.MaximumSize = new System.Drawing.Size(515, 245);
			this.DiscountCardsGroupBox.MinimumSize = new System.Drawing.Size(515, 245);
			this.DiscountCardsGroupBox.Name = "DiscountCardsGroupBox";
			this.DiscountCardsGroupBox.Size = new System.Drawing.Size(515, 245);
			this.DiscountCardsGroupBox.TabIndex = 0;
			this.DiscountCardsGroupBox.TabStop = false;
			this.DiscountCardsGroupBox.Text = "Дисконтные карты пациента";
			// 
			// DiscountlistView
			// 
			this.DiscountlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
			this.DiscountlistView.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.DiscountlistView.FullRowSelect = true;
			this.DiscountlistView.GridLines = true;
			this.DiscountlistView.Location = new System.Drawing.Point(3, 32);
			this.DiscountlistView.MultiSelect = false;
			this.DiscountlistView.Name = "DiscountlistView";
			this.DiscountlistView.Size = new System.Drawing.Size(509, 210);
			this.DiscountlistView.TabIndex = 3;
			this.DiscountlistView.UseCompatibleStateImageBehavior = false;
			this.DiscountlistView.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 218;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Дата с";
			this.columnHeader2.Width = 84;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Дата по";
			this.columnHeader3.Width = 77;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Коэффициент";
			this.columnHeader4.Width = 123;
			// 
			// DiscountsAmbulanceCardForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DiscountCardsGroupBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(524, 253);
			this.MinimumSize = new System.Drawing.Size(524, 253);
			this.Name = "DiscountsAmbulanceCardForm";
			this.Size = new System.Drawing.Size(524, 253);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.DiscountCardsGroupBox.ResumeLayout(false);
			this.DiscountCardsGroupBox.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.LinkLabel DelLinkLabel;
		private System.Windows.Forms.LinkLabel IndividualLinkLabel;
		private System.Windows.Forms.GroupBox DiscountCardsGroupBox;
		private PriteTra.Controls.SimpleControls.SmartListView DiscountlistView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
	}
}
