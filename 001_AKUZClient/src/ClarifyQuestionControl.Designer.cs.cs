/*
 * Builds the question row: a bold label spanning all three rows on the left, and on the right a
 * page control holding four editor pages (date, text, decimal, dictionary answer). Each editor is
 * wired to its own change handler and to the shared Control_KeyUp handler in the code-behind.
 * Dispose releases the designer container, which owns the tooltip.
 */
namespace AKUZ.Client
{
	partial class ClarifyQuestionControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ControlLayout = new System.Windows.Forms.TableLayoutPanel();
			this.Questionlabel = new System.Windows.Forms.Label();
			this.vcPageControl1 = new PriteTra.UI.VCPageControl();
			this.AnswerValuePage = new PriteTra.UI.VCPage();
			this.AnswerLinkBox = new PriteTra.UI.LinkBox();
			this.DecimalValuePage = new PriteTra.UI.VCPage();
			this.DecimalValueBox = new VCLib.WinForms.Controls.CurrencyBox();
			this.ParamValuePage = new PriteTra.UI.VCPage();
			this.ParamValueBox = new System.Windows.Forms.TextBox();
			this.DateValuePage = new PriteTra.UI.VCPage();
			this.DateValuePicker = new System.Windows.Forms.DateTimePicker();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.ControlLayout.SuspendLayout();
			this.vcPageControl1.SuspendLayout();
			this.AnswerValuePage.SuspendLayout();
			this.DecimalValuePage.SuspendLayout();
			this.ParamValuePage.SuspendLayout();
			this.DateValuePage.SuspendLayout();
			this.SuspendLayout();
			// 
			// ControlLayout
			// 
			this.ControlLayout.BackColor = System.Drawing.Color.Transparent;
			this.ControlLayout.ColumnCount = 2;
			this.ControlLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.ControlLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 193F));
			this.ControlLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.ControlLayout.Controls.Add(this.Questionlabel, 0, 0);
			this.ControlLayout.Controls.Add(this.vcPageControl1, 0, 1);
			this.ControlLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ControlLayout.Location = new System.Drawing.Point(0, 0);
			this.ControlLayout.Name = "ControlLayout";
			this.ControlLayout.RowCount = 3;
			this.ControlLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.ControlLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.ControlLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.ControlLayout.Size = new System.Drawing.Size(488, 37);
			this.ControlLayout.TabIndex = 0;
			// 
			// Questionlabel
			// 
			this.Questionlabel.AutoSize = true;
			this.Questionlabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Questionlabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Questionlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.Questionlabel.Location = new System.Drawing.Point(3, 0);
			this.Questionlabel.Name = "Questionlabel";
			this.ControlLayout.SetRowSpan(this.Questionlabel, 3);
			this.Questionlabel.Size = new System.Drawing.Size(289, 37);
			this.Questionlabel.TabIndex = 0;
			this.Questionlabel.Text = "Наш вопрос";
			this.Questionlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vcPageControl1
			// 
			this.vcPageControl1.Controls.Add(this.AnswerValuePage);
			this.vcPageControl1.Controls.Add(this.DecimalValuePage);
			this.vcPageControl1.Controls.Add(this.ParamValuePage);
			this.vcPageControl1.Controls.Add(this.DateValuePage);
			this.vcPageControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vcPageControl1.Location = new System.Drawing.Point(298, 6);
			this.vcPageControl1.Name = "vcPageControl1";
			this.vcPageControl1.Pages.AddRange(new PriteTra.UI.VCPage[] {
            this.DateValuePage,
            this.ParamValuePage,
            this.DecimalValuePage,
            this.AnswerValuePage});
			this.vcPageControl1.Size = new System.Drawing.Size(187, 24);
			this.vcPageControl1.TabIndex = 1;
			this.vcPageControl1.VCPage = this.AnswerValuePage;
			// 
			// AnswerValuePage
			// 
			this.AnswerValuePage.Controls.Add(this.AnswerLinkBox);
			this.AnswerValuePage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AnswerValuePage.Location = new System.Drawing.Point(0, 0);
			this.AnswerValuePage.Name = "AnswerValuePage";
			this.AnswerValuePage.Size = new System.Drawing.Size(187, 24);
			this.AnswerValuePage.TabIndex = 4;
			// 
			// AnswerLinkBox
			// 
			this.AnswerLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AnswerLinkBox.Location = new System.Drawing.Point(1, 2);
			this.AnswerLinkBox.Name = "AnswerLinkBox";
			this.AnswerLinkBox.Size = new System.Drawing.Size(185, 21);
			this.AnswerLinkBox.TabIndex = 2;
			this.AnswerLinkBox.OnEdited += new System.EventHandler(this.AnswerLinkBox_OnEdited);
			this.AnswerLinkBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Control_KeyUp);
			// 
			// DecimalValuePage
			// 
			this.DecimalValuePage.Controls.Add(this.DecimalValueBox);
			this.DecimalValuePage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DecimalValuePage.Location = new System.Drawing.Point(0, 0);
			this.DecimalValuePage.Name = "DecimalValuePage";
			this.DecimalValuePage.Size = new System.Drawing.Size(187, 24);
			this.DecimalValuePage.TabIndex = 3;
			// 
			// DecimalValueBox
			// 
			this.DecimalValueBox.BackColor = System.Drawing.SystemColors.Window;
			this.DecimalValueBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.DecimalValueBox.ForeColor = System.Drawing.SystemColors.WindowText;
			this.DecimalValueBox.Location = new System.Drawing.Point(44, 2);
			this.DecimalValueBox.MaxValue = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
			this.DecimalValueBox.MinValue = new decimal(new int[] {
            -1,
            -1,
            -1,
            -2147483648});
			this.DecimalValueBox.Name = "DecimalValueBox";
			this.DecimalValueBox.NegativeNumberColor = System.Drawing.Color.Red;
			this.DecimalValueBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.DecimalValueBox.Size = new System.Drawing.Size(139, 21);
			this.DecimalValueBox.TabIndex = 5;
			this.DecimalValueBox.Text = "0,00";
			this.DecimalValueBox.TextChanged += new System.EventHandler(this.DecimalValueBox_TextChanged);
			this.DecimalValueBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Control_KeyUp);
			// 
			// ParamValuePage
			// 
			this.ParamValuePage.Controls.Add(this.ParamValueBox);
			this.ParamValuePage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ParamValuePage.Location = new System.Drawing.Point(0, 0);
			this.ParamValuePage.Name = "ParamValuePage";
			this.ParamValuePage.Size = new System.Drawing.Size(139, 20);
			this.ParamValuePage.TabIndex = 2;
			// 
			// ParamValueBox
			// 
			this.ParamValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ParamValueBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ParamValueBox.Location = new System.Drawing.Point(0, 0);
			this.ParamValueBox.Multiline = true;
			this.ParamValueBox.Name = "ParamValueBox";
			this.ParamValueBox.Size = new System.Drawing.Size(139, 20);
			this.ParamValueBox.TabIndex = 0;
			this.ParamValueBox.TextChanged += new System.EventHandler(this.ParamValueBox_TextChanged);
			this.ParamValueBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Control_KeyUp);
			// 
			// DateValuePage
			// 
			this.DateValuePage.Controls.Add(this.DateValuePicker);
			this.DateValuePage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DateValuePage.Location = new System.Drawing.Point(0, 0);
			this.DateValuePage.Name = "DateValuePage";
			this.DateValuePage.Size = new System.Drawing.Size(187, 24);
			this.DateValuePage.TabIndex = 1;
			// 
			// DateValuePicker
			// 
			this.DateValuePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DateValuePicker.Location = new System.Drawing.Point(44, 2);
			this.DateValuePicker.Name = "DateValuePicker";
			this.DateValuePicker.Size = new System.Drawing.Size(139, 21);
			this.DateValuePicker.TabIndex = 0;
			this.DateValuePicker.ValueChanged += new System.EventHandler(this.DateValuePicker_ValueChanged);
			this.DateValuePicker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Control_KeyUp);
			// 
			// ClarifyQuestionControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Azure;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.ControlLayout);
			this.MinimumSize = new System.Drawing.Size(490, 32);
			this.Name = "ClarifyQuestionControl";
			this.Size = new System.Drawing.Size(488, 37);
			this.ControlLayout.ResumeLayout(false);
			this.ControlLayout.PerformLayout();
			this.vcPageControl1.ResumeLayout(false);
			this.AnswerValuePage.ResumeLayout(false);
			this.DecimalValuePage.ResumeLayout(false);
			this.ParamValuePage.ResumeLayout(false);
			this.ParamValuePage.PerformLayout();
			this.DateValuePage.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel ControlLayout;
		private System.Windows.Forms.Label Questionlabel;
		/// <summary>
		/// Pages are added as Date, Param, Decimal, Answer, so indexes 0 to 3 follow that order;
		/// the code-behind activates needIndexVCPage - 1 against it.
		/// </summary>
		private PriteTra.UI.VCPageControl vcPageControl1;
		private PriteTra.UI.VCPage ParamValuePage;
		private PriteTra.UI.VCPage DateValuePage;
		private System.Windows.Forms.DateTimePicker DateValuePicker;
		private System.Windows.Forms.TextBox ParamValueBox;
		private PriteTra.UI.VCPage DecimalValuePage;
		private PriteTra.UI.VCPage AnswerValuePage;
		private VCLib.WinForms.Controls.CurrencyBox DecimalValueBox;
		/// <summary>
		/// Created with the components container, so Dispose frees it.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTip;
		private PriteTra.UI.LinkBox AnswerLinkBox;
	}
}
