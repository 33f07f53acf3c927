/*
 * A small dialog for picking a date. The caption passed to the constructor is returned as the
 * form's Caption, and the single OK command is built on first request and then reused. The result
 * is left on the public label, where the caller reads it after the dialog closes.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace VMP.Client
{
	/// <summary>
	/// Modal dialog that asks for a date under the given caption. A confirmed dialog puts the chosen date (without
	/// its time) into the Tag of SelectDaylabel; a cancelled one leaves the Tag null.
	/// </summary>
	public class SelectDateForm : BaseForm
	{
		private readonly string caption;
		private CommandCollection formCommands;
		public Label SelectDaylabel;
		private DateTimePicker dateTimePicker;

		public SelectDateForm(string caption)
		{
			this.caption = caption;
			InitializeComponent();
		}

		public override string Caption
		{
			get { return caption; }
		}

		public override CommandCollection FormCommands
		{
			get
			{
				if (formCommands == null)
				{
					formCommands = new CommandCollection()
					{
						FormCommand.CreateDefault("Ок", "DefaultCommandOK")
					};
				}
				return formCommands;
			}
		}

		public override bool CanClose(bool discardData)
		{
			// Dropping the time part means a value picked at 14:30 is stored as midnight of that
			// day. The Tag holds a boxed DateTime, so callers must cast it back.
			SelectDaylabel.Tag = discardData ? null : (object)dateTimePicker.Value.Date;
			return base.CanClose(discardData);
		}

		private void InitializeComponent()
		{
			this.SelectDaylabel = new System.Windows.Forms.Label();
			this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.SuspendLayout();
			// 
			// SelectDaylabel
			// 
			this.SelectDaylabel.AutoSize = true;
			this.SelectDaylabel.Location = new System.Drawing.Point(5, 9);
			this.SelectDaylabel.Name = "SelectDaylabel";
			this.SelectDaylabel.TabIndex = 0;
			this.SelectDaylabel.Text = "Дата:";
			// 
			// dateTimePicker
			// 
			this.dateTimePicker.Location = new System.Drawing.Point(60, 6);
			this.dateTimePicker.Name = "dateTimePicker";
			this.dateTimePicker.Size = new System.Drawing.Size(160, 20);
			this.dateTimePicker.TabIndex = 1;
			// 
			// SelectDateForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.SelectDaylabel);
			this.Controls.Add(this.dateTimePicker);
			this.Name = "SelectDateForm";
			this.Size = new System.Drawing.Size(230, 34);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
