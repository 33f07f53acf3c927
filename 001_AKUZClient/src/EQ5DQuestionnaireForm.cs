/*
 * Collects one health score from 0 to 100 through a three-digit masked box. OnLoad copies any
 * preset Data into the box, and each text change clears values outside the range. CanClose blocks
 * a confirmed close while the box is empty. Closing then stores the parsed integer in Data, or
 * null when the close discards data.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	public class EQ5DQuestionnaireForm : BaseForm
	{
		public bool DiscardData;

		private CommandCollection formCommands;
		private object data;

		private IContainer components;
		private HtmlLabel htmlLabel10;
		private Panel panel1;
		private HtmlLabel htmlLabel1;
		private Panel panel2;
		private MaskedTextBox MaskedTextBox;
				
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public override CommandCollection FormCommands
        {
            get
            {
                if (this.formCommands == null)
                {
                    this.formCommands = new CommandCollection();
					// Built on first read and reused, so every caller sees the same single OK
					// command.
					this.formCommands.Add(FormCommand.CreateDefault("OK", "DefaultCommandOK"));
                }
                return this.formCommands;
            }
        }

        public override string Caption
        {
			get
			{
				return "Опросник качества жизни EQ-5D";
			}
        }

		public EQ5DQuestionnaireForm()
		{
			this.InitializeComponent();
		}
		
		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
			if (this.Data != null)
			{
				// Data assigned before the form loads prefills the box; for example, 75 shows as
				// "75".
				this.MaskedTextBox.Text = this.Data.ToString();
			}
		}
    
        public override object Data
        {
            get
            {
                return this.data;
            }
            set
            {
                this.data = value;
            }
        }
		
		public override void Closing(bool discardData)
		{
			int number;
			// A discarded close, or text that does not parse, leaves Data null.
			if (!discardData && int.TryParse(this.MaskedTextBox.Text, out number))
			{
				this.Data = number;				
			}
			else
			{
				this.Data = null;
			}
			
			base.Closing(discardData);
		}
		
		public override bool CanClose(bool discardData)
		{
			// Only a confirmed close is blocked; a discarded close passes with an empty box.
			if (!discardData && string.IsNullOrEmpty(this.MaskedTextBox.Text))
			{
				MessageBox.Show("Не указано значение. Пожалуйста, укажите значение от 0 до 100.");
				return false;
			}
			
			return base.CanClose(discardData);
		}
		
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	    {
	        if (keyData == Keys.Escape)
	        {
	            CloseFormProcess.Run(this, false);
	        }
	        return base.ProcessCmdKey(ref msg, keyData);
	    }

		private void MaskedTextBox_TextChanged(object sender, System.EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.MaskedTextBox.Text))
			{				
		    	// The "000" mask admits up to three digits, so values from 101 to 999 reach this
		    	// check. For example, typing "150" passes "1" and "15", then fails at "150".
		    	int number = System.Convert.ToInt32(this.MaskedTextBox.Text);
		    	if (number > 100 || number < 0)
		    	{
		    		MessageBox.Show("Неправильно указано значение. Пожалуйста, укажите значение от 0 до 100.");
		    		// Clearing empties the text, and the empty text skips the range check.
		    		this.MaskedTextBox.Clear();
		    		this.MaskedTextBox.SelectionStart = 0;
		    	}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.htmlLabel10 = new HtmlLabel();
			this.panel1 = new Panel();
			this.htmlLabel1 = new HtmlLabel();
			this.panel2 = new Panel();
			this.MaskedTextBox = new MaskedTextBox();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// htmlLabel10
			// 
			this.htmlLabel10.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			this.htmlLabel10.Location = new Point(14, 32);
			this.htmlLabel10.Name = "htmlLabel10";
			this.htmlLabel10.Size = new Size(264, 18);
			this.htmlLabel10.TabIndex = 1;
			this.htmlLabel10.Text = "<b>Состояние Вашего здоровья сегодня</b>";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.htmlLabel1);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(411, 117);
			this.panel1.TabIndex = 3;
			// 
			// htmlLabel1
			// 
			this.htmlLabel1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			this.htmlLabel1.Location = new Point(20, 12);
			this.htmlLabel1.Name = "htmlLabel1";
			this.htmlLabel1.Size = new Size(370, 99);
			this.htmlLabel1.TabIndex = 2;
			this.htmlLabel1.Text = "<b>Инструкция по заполнению</b>\r\n100 означает <u>наилучшее</u> состояние здоровья, которое Вы можете представить.\r\n0 - <u>наихудшее</u> состояние здоровья, которое Вы можете представить.\r\n";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.MaskedTextBox);
			this.panel2.Controls.Add(this.htmlLabel10);
			this.panel2.Dock = DockStyle.Top;
			this.panel2.Location = new Point(0, 117);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(411, 83);
			this.panel2.TabIndex = 4;
			// 
			// MaskedTextBox
			// 
			this.MaskedTextBox.Location = new Point(284, 32);
			this.MaskedTextBox.Mask = "000";
			this.MaskedTextBox.Name = "MaskedTextBox";
			this.MaskedTextBox.Size = new Size(100, 20);
			this.MaskedTextBox.TabIndex = 3;
			this.MaskedTextBox.ValidatingType = typeof(int);
			this.MaskedTextBox.TextChanged += new System.EventHandler(this.MaskedTextBox_TextChanged);
			// 
			// EQ5DQuestionnaireForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.MaximumSize = new Size(411, 200);
			this.MinimumSize = new Size(411, 200);
			this.Name = "EQ5DQuestionnaireForm";
			this.Size = new Size(411, 200);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
