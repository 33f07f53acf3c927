/*
 * Lists the active entries of one enumeration type in a drop-down and leaves the picked entry for
 * the caller. The constructor stores the owner and the type, builds the controls, and then queries
 * the entries. CanClose copies the selection into the combo box's Tag.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Entities;

namespace VMP.Client
{
	/// <summary>
	/// Modal dialog that offers the values of a list (VCLib.ENUMS of the ENUM_TYPES whose Description is enumType),
	/// read into the apartment of the owner's object. A confirmed dialog puts the chosen value into the Tag of
	/// ValuesComboBox; a cancelled one, or one with nothing chosen, leaves the Tag null.
	/// </summary>
	public class SelectEnumForm : BaseForm
	{
		private readonly IForm owner;
		private readonly string enumType;
		private CommandCollection formCommands;
		public ComboBox ValuesComboBox;
		private Label label;

		public SelectEnumForm(IForm owner, string enumType)
		{
			this.owner = owner;
			this.enumType = enumType;
			InitializeComponent();
			// FillValues must run after InitializeComponent, because InitializeComponent creates
			// the ValuesComboBox that FillValues adds items to.
			FillValues();
		}

		public override string Caption
		{
			get { return "Выбор значения"; }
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

		private void FillValues()
		{
			var query = new Query(ENUMS._Entity, new Criterion(new Path(ENUMS.sipEnumTypeID, ENUM_TYPES.siaDescription), new ConstOperand(enumType)));
			query.ReturnAttributes = new PathsCollection { ENUMS.siaCode, ENUMS.siaName, ENUMS.siaActive };
			// Without an owner, or when the owner's Data is not a BaseObject, the query keeps its
			// default apartment.
			var data = owner == null ? null : owner.Data as BaseObject;
			if (data != null)
				query.Apartment = data.Apartment;
			foreach (BaseObject obj in query.Run())
			{
				var value = (ENUMS)obj;
				// An entry whose Active is unset counts as active; only an entry whose Active is
				// false is left out.
				if (value.Active.IsNull || value.Active.Value)
					ValuesComboBox.Items.Add(new ComboBoxItem(value));
			}
		}

		public override bool CanClose(bool discardData)
		{
			var item = ValuesComboBox.SelectedItem as ComboBoxItem;
			ValuesComboBox.Tag = discardData || item == null ? null : item.Value;
			return base.CanClose(discardData);
		}

		private class ComboBoxItem
		{
			public ComboBoxItem(ENUMS value)
			{
				Value = value;
			}

			public ENUMS Value { get; private set; }

			/// <summary>
			/// The combo box shows each item by its ToString, so the list displays the entry's
			/// Name.
			/// </summary>
			public override string ToString()
			{
				return Value.Name.Value;
			}
		}

		private void InitializeComponent()
		{
			this.label = new System.Windows.Forms.Label();
			this.ValuesComboBox = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// label
			// 
			this.label.AutoSize = true;
			this.label.Location = new System.Drawing.Point(5, 9);
			this.label.Name = "label";
			this.label.TabIndex = 0;
			this.label.Text = "Значение:";
			// 
			// ValuesComboBox
			// 
			this.ValuesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ValuesComboBox.Location = new System.Drawing.Point(75, 6);
			this.ValuesComboBox.Name = "ValuesComboBox";
			this.ValuesComboBox.Size = new System.Drawing.Size(260, 21);
			this.ValuesComboBox.TabIndex = 1;
			// 
			// SelectEnumForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label);
			this.Controls.Add(this.ValuesComboBox);
			this.Name = "SelectEnumForm";
			this.Size = new System.Drawing.Size(345, 34);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
