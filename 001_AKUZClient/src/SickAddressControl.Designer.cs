using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Client;
using VCLib.Common;
using VCLib.Entities;
using PriteTra.UI;
using PriteTra.Common;
using VCLib.SDProcessing;
using Control = System.Windows.Forms.Control;



namespace AKUZ.Client
{
	public partial class SickAddressControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label FlatLabel;
		private System.Windows.Forms.Label BlockLabel;
		private System.Windows.Forms.Label HouseLabel;
		private System.Windows.Forms.TextBox HouseTextBox;
		private System.Windows.Forms.TextBox BlockTextBox;
		private System.Windows.Forms.TextBox FlatTextBox;
		private System.Windows.Forms.Label StreetLabel;
		private System.Windows.Forms.ErrorProvider HouseErrorProvider;
		private System.Windows.Forms.ErrorProvider StreetErrorProvider;
		private PriteTra.UI.SearchComboBox SearchAddressComboBox;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.FlatLabel = new System.Windows.Forms.Label();
			this.BlockLabel = new System.Windows.Forms.Label();
			this.HouseLabel = new System.Windows.Forms.Label();
			this.HouseTextBox = new System.Windows.Forms.TextBox();
			this.BlockTextBox = new System.Windows.Forms.TextBox();
			this.FlatTextBox = new System.Windows.Forms.TextBox();
			this.StreetLabel = new System.Windows.Forms.Label();
			this.HouseErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.StreetErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.SearchAddressComboBox = new PriteTra.UI.SearchComboBox(this.components);
			((System.ComponentModel.ISupportInitialize)(this.HouseErrorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StreetErrorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// FlatLabel
			// 
			this.FlatLabel.AutoSize = true;
			this.FlatLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.FlatLabel.Location = new System.Drawing.Point(228, 37);
			this.FlatLabel.Name = "FlatLabel";
			this.FlatLabel.Size = new System.Drawing.Size(23, 13);
			this.FlatLabel.TabIndex = 7;
			this.FlatLabel.Text = "Кв.";
			// 
			// BlockLabel
			// 
			this.BlockLabel.AutoSize = true;
			this.BlockLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BlockLabel.Location = new System.Drawing.Point(134, 34);
			this.BlockLabel.Name = "BlockLabel";
			this.BlockLabel.Size = new System.Drawing.Size(35, 13);
			this.BlockLabel.TabIndex = 6;
			this.BlockLabel.Text = "Корп.";
			// 
			// HouseLabel
			// 
			this.HouseLabel.AutoSize = true;
			this.HouseLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.HouseLabel.Location = new System.Drawing.Point(3, 34);
			this.HouseLabel.Name = "HouseLabel";
			this.HouseLabel.Size = new System.Drawing.Size(70, 13);
			this.HouseLabel.TabIndex = 5;
			this.HouseLabel.Text = "Номер дома";
			// 
			// HouseTextBox
			// 
			this.HouseTextBox.Location = new System.Drawing.Point(81, 30);
			this.HouseTextBox.Name = "HouseTextBox";
			this.HouseTextBox.Size = new System.Drawing.Size(47, 20);
			this.HouseTextBox.TabIndex = 1;
			this.HouseTextBox.TextChanged += new System.EventHandler(this.AddressTextBox_TextChanged);
			this.HouseTextBox.Enter += new System.EventHandler(this.HouseTextBox_Enter);
			// 
			// BlockTextBox
			// 
			this.BlockTextBox.Location = new System.Drawing.Point(175, 30);
			this.BlockTextBox.Name = "BlockTextBox";
			this.BlockTextBox.Size = new System.Drawing.Size(47, 20);
			this.BlockTextBox.TabIndex = 2;
			this.BlockTextBox.TextChanged += new System.EventHandler(this.AddressTextBox_TextChanged);
			this.BlockTextBox.Enter += new System.EventHandler(this.HouseTextBox_Enter);
			// 
			// FlatTextBox
			// 
			this.FlatTextBox.Location = new System.Drawing.Point(257, 31);
			this.FlatTextBox.Name = "FlatTextBox";
			this.FlatTextBox.Size = new System.Drawing.Size(51, 20);
			this.FlatTextBox.TabIndex = 3;
			this.FlatTextBox.TextChanged += new System.EventHandler(this.AddressTextBox_TextChanged);
			this.FlatTextBox.Enter += new System.EventHandler(this.HouseTextBox_Enter);
			// 
			// StreetLabel
			// 
			this.StreetLabel.AutoSize = true;
			this.StreetLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.StreetLabel.Location = new System.Drawing.Point(3, 6);
			this.StreetLabel.Name = "StreetLabel";
			this.StreetLabel.Size = new System.Drawing.Size(38, 13);
			this.StreetLabel.TabIndex = 4;
			this.StreetLabel.Text = "Адрес";
			// 
			// HouseErrorProvider
			// 
			this.HouseErrorProvider.ContainerControl = this;
			// 
			// StreetErrorProvider
			// 
			this.StreetErrorProvider.ContainerControl = this;
			// 
			// SearchAddressComboBox
			// 
			this.SearchAddressComboBox.AllowResizeDropDown = true;
			this.SearchAddressComboBox.ControlSize = new System.Drawing.Size(150, 146);
			this.SearchAddressComboBox.DropSize = new System.Drawing.Size(121, 120);
			this.SearchAddressComboBox.FormattingEnabled = true;
			this.SearchAddressComboBox.Location = new System.Drawing.Point(81, 3);
			this.SearchAddressComboBox.Name = "SearchAddressComboBox";
			this.SearchAddressComboBox.Size = new System.Drawing.Size(227, 21);
			this.SearchAddressComboBox.TabIndex = 0;
			this.SearchAddressComboBox.SelectedItemChanged += new System.EventHandler(this.SearchAddressComboBox_SelectedItemChanged);
			this.SearchAddressComboBox.SelectedIndexChanged += new System.EventHandler(this.SearchAddressComboBox_SelectedIndexChanged);
			// 
			// SickAddressControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.SearchAddressComboBox);
			this.Controls.Add(this.StreetLabel);
			this.Controls.Add(this.FlatTextBox);
			this.Controls.Add(this.BlockTextBox);
			this.Controls.Add(this.HouseTextBox);
			this.Controls.Add(this.FlatLabel);
			this.Controls.Add(this.BlockLabel);
			this.Controls.Add(this.HouseLabel);
			this.MinimumSize = new System.Drawing.Size(312, 55);
			this.Name = "SickAddressControl";
			this.Size = new System.Drawing.Size(312, 55);
			((System.ComponentModel.ISupportInitialize)(this.HouseErrorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StreetErrorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

#region PatientStreets

		static QueryResult patientStreets = null;
		static ManualResetEvent fillPatientStreetsEvent = new ManualResetEvent(false);
		internal static QueryResult PatientStreets {
			get {
				fillPatientStreetsEvent.WaitOne();
				return patientStreets;
			}
		}

		static Lexem patientStreetsLexem;

		internal static void FillPatientStreets() {
			new Thread(PatientStreetsThread) { IsBackground = true, Name = "FillPatientStreetsThread" }.Start();
		}

		private static void PatientStreetsThread() {
			try {
				QueryPatientStreets();
			}
			catch (Exception ex) {
				TraceWrapper.WriteLine(ex.ToString());
			}
			finally {
				fillPatientStreetsEvent.Set();
			}
		}

		private static void QueryPatientStreets() {
			Process process = new Process("GetPatientAddressStreets");
			patientStreets = (QueryResult)process.Run()[process];
			patientStreets.Sort(new LexemList(STREET.siaName, STREET.siaStreetType, new Path(STREET.sipDistrict, DISTRICT.siaName), new Path(STREET.sipCity, CITY.siaName)));
		}

		static Lexem PatientStreetsLexem {
			get {
				if (patientStreetsLexem == null) {
					patientStreetsLexem = new MathOperator
					{
						Sign = "+",
						Operand1 =
							new MathOperator
							{
								Sign = "+",
								Operand1 =
									new MathOperator
									{
										Sign = "+",
										Operand1 =
											new MathOperator
											{
												Sign = "+",
												Operand1 =
													new MathOperator
													{
														Sign = "+",
														Operand1 = new MathOperator { Sign = "+", Operand1 = new IsNull(new LexemList(new Path(STREET.siaStreetType), new ConstOperand(""))), Operand2 = new ConstOperand(" ") },
														Operand2 = new Path(STREET.siaName)
													},
												Operand2 = new IsNull(new LexemList(new MathOperator { Sign = "+", Operand1 = new MathOperator { Sign = "+", Operand1 = new ConstOperand(" ("), Operand2 = new Path(STREET.sipDistrict, DISTRICT.siaName) }, Operand2 = new ConstOperand(") ") }, new ConstOperand("")))
											},
										Operand2 = new ConstOperand(" [")
									},
								Operand2 = new Path(STREET.sipCity, CITY.siaName)
							},
						Operand2 = new ConstOperand("]")
					};
				}

				return patientStreetsLexem;
			}
		}

#endregion

		public enum AddressMode
		{
			StateAddress,
			PatientAddress
		}
	}
}
