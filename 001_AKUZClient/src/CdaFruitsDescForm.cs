/*
 * Edits a CDA_FRUITS_DESC record. It has four link boxes for referenced values, a list view over
 * one of the record's collections and a text box for the weight, each under its own label.
 * InitializeComponent creates these twelve controls and lays them out top to bottom by Location.Y.
 * CustomInitControls then gives each of the six input controls its entity path and registers it
 * with Connect. The list view is bound through a Path object built from its collection member,
 * while every other control takes its member constant directly.
 */
using System.Drawing;

using System.Windows.Forms;


using PriteTra.UI;
using PriteTra.UI.Xml;
using PriteTra.Common;
using PriteTra.Entities;

using EHR.Entities;
using AKUZ.Entities;

using VCLib.Common;
using VCLib.Common.Utility;
using VCLib.Common.Collections;
using VCLib.Expressions;
using GE = PriteTra.Expression;
using PriteTra.UI.XML;
using PriteTra.Entities.Expression;
using VCLib.Common.Init;
using PriteTra.Entities.Exceptions;

using VCLib.WinForms.Controls;
using VCLib.WinForms.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// Клинические характеристики плода. Управление элементом CDA_FRUITS_DESC
	/// </summary>
	public class CdaFruitsDescForm : AKUZDataForm
	{
		/// <summary>
		/// Holds components created in InitializeComponent; it is disposed in Dispose only when
		/// disposing is true and the container exists.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Private Variables
		private PriteTra.UI.VCLibLinkBox EhrRusFrn367VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusUhnlurvpe1VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusBri5j3hu44VCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaClinicParamDeliverysDbcListView2;
		private PriteTra.UI.DbcTextBox WeightChildDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private System.Windows.Forms.Label EhrRusFrn367Label;
		private System.Windows.Forms.Label EhrRusUhnlurvpe1Label;
		private System.Windows.Forms.Label EhrRusBri5j3hu44Label;
		private System.Windows.Forms.Label CdaClinicParamDeliverysLabel;
		private System.Windows.Forms.Label WeightChildLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;

		#region Объявление элементов доступа
		
		/// <summary>
		/// Casts the form's current data object to CDA_FRUITS_DESC. A wrong type throws
		/// InvalidCastException, and null stays null.
		/// </summary>
		private AKUZ.Entities.CDA_FRUITS_DESC CdaFruitsDesc
		{
			get
			{
				return (AKUZ.Entities.CDA_FRUITS_DESC)this.DataObjectAtPath;
			}
		}
		#endregion // Объявление элементов доступа
		#endregion // Private Variables
		#region Public Methods
		/// <summary>
		/// Конструктор формы, не предусматривающий редактирование поставщика данных.
		/// Предполагает, что этот параметр будет указан позже.
		/// </summary>
		public CdaFruitsDescForm()
		{
			// Initialize the InitializeComponent
			InitializeComponent();
		}
		
		#endregion // Public Methods
		#region Protected Methods
		/// <summary>
		/// Метод для реализации пользовательской логики
		/// инициализации визуальных элементов.
		/// </summary>
		protected override void CustomInitControls()
		{
			#region Создание связей
			// Each control gets its data path before it is passed to Connect, and the same pattern
			// repeats for all six inputs.
			this.EhrRusFrn367VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_FRUITS_DESC.sipEhrRusFrn367);
			this.Connect(this.EhrRusFrn367VCLibLinkBox);
			this.EhrRusUhnlurvpe1VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_FRUITS_DESC.sipEhrRusUhnlurvpe1);
			this.Connect(this.EhrRusUhnlurvpe1VCLibLinkBox);
			this.EhrRusBri5j3hu44VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_FRUITS_DESC.sipEhrRusBri5j3hu44);
			this.Connect(this.EhrRusBri5j3hu44VCLibLinkBox);
			// Unlike the other members, the collection member sicCdaClinicParamDeliverys is
			// wrapped in a new Path before it is bound, and the list view shows that collection.
			this.CdaClinicParamDeliverysDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_FRUITS_DESC.sicCdaClinicParamDeliverys));
			this.Connect(this.CdaClinicParamDeliverysDbcListView2);
			// The weight text box is bound to the attribute member siaWeightChild.
			this.WeightChildDbcTextBox.SetDataPath(AKUZ.Entities.CDA_FRUITS_DESC.siaWeightChild);
			this.Connect(this.WeightChildDbcTextBox);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_FRUITS_DESC.sipEhrRusS0JLHGTLBJ);
			this.Connect(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			#endregion // Создание связей
		}
		#endregion // Protected Methods
		#region Private Methods
		/// <summary>
		/// Disposes the container only on an explicit dispose, then lets the base class release its
		/// own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// TabIndex runs from 2 to 13, pairing each label with the input that follows it. Labels do
		/// not take focus, so tabbing visits the inputs top to bottom, and Controls.Add uses the
		/// same order.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.EhrRusFrn367Label = new System.Windows.Forms.Label();
			this.EhrRusUhnlurvpe1Label = new System.Windows.Forms.Label();
			this.EhrRusBri5j3hu44Label = new System.Windows.Forms.Label();
			this.CdaClinicParamDeliverysLabel = new System.Windows.Forms.Label();
			this.WeightChildLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
			this.EhrRusFrn367VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusUhnlurvpe1VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusBri5j3hu44VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaClinicParamDeliverysDbcListView2 = new PriteTra.UI.DbcListView2();
			this.WeightChildDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusFrn367Label
			// 
			this.EhrRusFrn367Label.AutoSize = true;
			this.EhrRusFrn367Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusFrn367Label.Location = new System.Drawing.Point(12, 9);
			this.EhrRusFrn367Label.Name = "EhrRusFrn367Label";
			this.EhrRusFrn367Label.Size = new System.Drawing.Size(317, 13);
			this.EhrRusFrn367Label.TabIndex = 2;
			this.EhrRusFrn367Label.Text = "Классификатор порядкового номера ребенка у беременной:";
			// 
			// EhrRusUhnlurvpe1Label
			// 
			this.EhrRusUhnlurvpe1Label.AutoSize = true;
			this.EhrRusUhnlurvpe1Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusUhnlurvpe1Label.Location = new System.Drawing.Point(12, 58);
			this.EhrRusUhnlurvpe1Label.Name = "EhrRusUhnlurvpe1Label";
			this.EhrRusUhnlurvpe1Label.Size = new System.Drawing.Size(101, 13);
			this.EhrRusUhnlurvpe1Label.TabIndex = 4;
			this.EhrRusUhnlurvpe1Label.Text = "Положение плода:";
			// 
			// EhrRusBri5j3hu44Label
			// 
			this.EhrRusBri5j3hu44Label.AutoSize = true;
			this.EhrRusBri5j3hu44Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusBri5j3hu44Label.Location = new System.Drawing.Point(12, 85);
			this.EhrRusBri5j3hu44Label.Name = "EhrRusBri5j3hu44Label";
			this.EhrRusBri5j3hu44Label.Size = new System.Drawing.Size(113, 13);
			this.EhrRusBri5j3hu44Label.TabIndex = 6;
			this.EhrRusBri5j3hu44Label.Text = "Предлежание плода:";
			// 
			// CdaClinicParamDeliverysLabel
			// 
			this.CdaClinicParamDeliverysLabel.AutoSize = true;
			this.CdaClinicParamDeliverysLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaClinicParamDeliverysLabel.Location = new System.Drawing.Point(12, 110);
			this.CdaClinicParamDeliverysLabel.Name = "CdaClinicParamDeliverysLabel";
			this.CdaClinicParamDeliverysLabel.Size = new System.Drawing.Size(322, 13);
			this.CdaClinicParamDeliverysLabel.TabIndex = 8;
			this.CdaClinicParamDeliverysLabel.Text = "Клинические параметры, оцениваемые при родоразрешении:";
			// 
			// WeightChildLabel
			// 
			this.WeightChildLabel.AutoSize = true;
			this.WeightChildLabel.BackColor = System.Drawing.Color.Transparent;
			this.WeightChildLabel.Location = new System.Drawing.Point(12, 242);
			this.WeightChildLabel.Name = "WeightChildLabel";
			this.WeightChildLabel.Size = new System.Drawing.Size(153, 13);
			this.WeightChildLabel.TabIndex = 10;
			this.WeightChildLabel.Text = "Предполагаемый вес плода:";
			// 
			// EhrRusS0JLHGTLBJLabel
			// 
			this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(12, 267);
			this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
			this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(168, 13);
			this.EhrRusS0JLHGTLBJLabel.TabIndex = 12;
			this.EhrRusS0JLHGTLBJLabel.Text = "Справочник единиц измерения:";
			// 
			// EhrRusFrn367VCLibLinkBox
			// 
			this.EhrRusFrn367VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusFrn367VCLibLinkBox.EnteredText = "";
			this.EhrRusFrn367VCLibLinkBox.Location = new System.Drawing.Point(15, 25);
			this.EhrRusFrn367VCLibLinkBox.Name = "EhrRusFrn367VCLibLinkBox";
			this.EhrRusFrn367VCLibLinkBox.Size = new System.Drawing.Size(361, 20);
			this.EhrRusFrn367VCLibLinkBox.TabIndex = 3;
			// 
			// EhrRusUhnlurvpe1VCLibLinkBox
			// 
			this.EhrRusUhnlurvpe1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusUhnlurvpe1VCLibLinkBox.EnteredText = "";
			this.EhrRusUhnlurvpe1VCLibLinkBox.Location = new System.Drawing.Point(131, 51);
			this.EhrRusUhnlurvpe1VCLibLinkBox.Name = "EhrRusUhnlurvpe1VCLibLinkBox";
			this.EhrRusUhnlurvpe1VCLibLinkBox.Size = new System.Drawing.Size(245, 20);
			this.EhrRusUhnlurvpe1VCLibLinkBox.TabIndex = 5;
			// 
			// EhrRusBri5j3hu44VCLibLinkBox
			// 
			this.EhrRusBri5j3hu44VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusBri5j3hu44VCLibLinkBox.EnteredText = "";
			this.EhrRusBri5j3hu44VCLibLinkBox.Location = new System.Drawing.Point(131, 84);
			this.EhrRusBri5j3hu44VCLibLinkBox.Name = "EhrRusBri5j3hu44VCLibLinkBox";
			this.EhrRusBri5j3hu44VCLibLinkBox.Size = new System.Drawing.Size(245, 20);
			this.EhrRusBri5j3hu44VCLibLinkBox.TabIndex = 7;
			// 
			// CdaClinicParamDeliverysDbcListView2
			// 
			this.CdaClinicParamDeliverysDbcListView2.CanOpenObjects = true;
			this.CdaClinicParamDeliverysDbcListView2.ForceReadOnly = false;
			this.CdaClinicParamDeliverysDbcListView2.FullRowSelect = true;
			this.CdaClinicParamDeliverysDbcListView2.GridLines = true;
			this.CdaClinicParamDeliverysDbcListView2.HideSelection = false;
			this.CdaClinicParamDeliverysDbcListView2.Location = new System.Drawing.Point(15, 132);
			this.CdaClinicParamDeliverysDbcListView2.Name = "CdaClinicParamDeliverysDbcListView2";
			this.CdaClinicParamDeliverysDbcListView2.OwnerDraw = true;
			this.CdaClinicParamDeliverysDbcListView2.SelectedObject = null;
			this.CdaClinicParamDeliverysDbcListView2.ShowItemToolTips = true;
			this.CdaClinicParamDeliverysDbcListView2.Size = new System.Drawing.Size(361, 100);
			this.CdaClinicParamDeliverysDbcListView2.StyleType = null;
			this.CdaClinicParamDeliverysDbcListView2.TabIndex = 9;
			this.CdaClinicParamDeliverysDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaClinicParamDeliverysDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// WeightChildDbcTextBox
			// 
			this.WeightChildDbcTextBox.Location = new System.Drawing.Point(240, 241);
			this.WeightChildDbcTextBox.Name = "WeightChildDbcTextBox";
			this.WeightChildDbcTextBox.Size = new System.Drawing.Size(136, 20);
			this.WeightChildDbcTextBox.TabIndex = 11;
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(240, 267);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(136, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 13;
			// 
			// CdaFruitsDescForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusFrn367Label);
			this.Controls.Add(this.EhrRusFrn367VCLibLinkBox);
			this.Controls.Add(this.EhrRusUhnlurvpe1Label);
			this.Controls.Add(this.EhrRusUhnlurvpe1VCLibLinkBox);
			this.Controls.Add(this.EhrRusBri5j3hu44Label);
			this.Controls.Add(this.EhrRusBri5j3hu44VCLibLinkBox);
			this.Controls.Add(this.CdaClinicParamDeliverysLabel);
			this.Controls.Add(this.CdaClinicParamDeliverysDbcListView2);
			this.Controls.Add(this.WeightChildLabel);
			this.Controls.Add(this.WeightChildDbcTextBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.Name = "CdaFruitsDescForm";
			this.Size = new System.Drawing.Size(390, 310);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion // Private Methods		
	}
}
