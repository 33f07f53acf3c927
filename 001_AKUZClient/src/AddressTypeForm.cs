/*
 * Provides a fixed-size WinForms panel for editing one ADDRESS_TYPE entity: an address type
 * choice, a linked patient address, and separate address parts (region and area codes, locality,
 * street, house, building, apartment, floor, porch, porch code, KLADR code, latitude, longitude,
 * extra info). The constructor runs InitializeComponent, which creates the controls and places
 * them in a label/editor grid. The CustomInitControls override then binds each editor to its
 * ADDRESS_TYPE data path and registers it with the AKUZDataForm base through Connect. Minimum,
 * maximum and current size are all 409x361, so the panel cannot be resized.
 */
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.Print;
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;
using PHARM.Entities;
using STOR.Entities;
using VCLib.Entities;
using VMP.Entities;
using OBSC.Entities;
using SELSARIA.Entities;
using FIAS.Entities;
using VCLib.SDProcessing;
using VCLib.Crypto;
using VCLib.Common;
using FIAS.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// Тип адреса.
	/// </summary>
	public class AddressTypeForm : AKUZDataForm
	{
		/// <summary>
		/// Требуемые для конструктора переменные.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Every editor field here is created in InitializeComponent and bound in
		/// CustomInitControls, so adding an editor means changing both places.
		/// </summary>
		private DbcComboBoxTbl AddressTypeDbcComboBoxTbl;
		private VCLibLinkBox PatientAddressVCLibLinkBox;
		private DbcTextBox RegionDbcTextBox;
		private DbcTextBox AreaDbcTextBox;
		private DbcTextBox LocalityDbcTextBox;
		private DbcTextBox StreetDbcTextBox;
		private DbcTextBox HouseDbcTextBox;
		private DbcTextBox BuildingDbcTextBox;
		private DbcTextBox ApartmentDbcTextBox;
		private DbcTextBox PorchDbcTextBox;
		private DbcTextBox PorchCodeDbcTextBox;
		private DbcTextBox KladrDbcTextBox;
		private DbcTextBox LatitudeDbcTextBox;
		private DbcTextBox LongitudeDbcTextBox;
		private DbcTextBox InfoDbcTextBox;
		private Label AddressTypeLabel;
		private Label PatientAddressLabel;
		private Label RegionLabel;
		private Label AreaLabel;
		private Label LocalityLabel;
		private Label StreetLabel;
		private Label HouseLabel;
		private Label BuildingLabel;
		private Label ApartmentLabel;
		private Label FloorLabel;
		private Label PorchLabel;
		private Label PorchCodeLabel;
		private Label KladrLabel;
		private Label LatitudeLabel;
		private Label LongitudeLabel;
		private Label InfoLabel;
		/// <summary>
		/// Floor is the only numeric editor; InitializeComponent limits it to whole values 0
		/// through 100, and it starts with Editing set to false.
		/// </summary>
		private AKUZNumBox FloorAKUZNumBox;
	
		/// <summary>
		/// Получает редактируемую сущность.
		/// </summary>
		private ADDRESS_TYPE AddressType
		{
			get
			{
				// Casting through object skips the compile-time conversion check, so a
				// DataObjectAtPath of another type fails only at run time with
				// InvalidCastException.
				return (ADDRESS_TYPE)(object)DataObjectAtPath;
			}
		}

		public AddressTypeForm()
		{
			// Creates every control field; CustomInitControls dereferences these fields, so it
			// relies on them having been created here first.
			InitializeComponent();
		}

		/// <summary>
		/// Each editor gets its data path through SetDataPath before it is passed to Connect.
		/// </summary>
		protected override void CustomInitControls()
		{
			//
			// AddressTypeDbcComboBoxTbl
			//
			AddressTypeDbcComboBoxTbl.SetDataPath
				(ADDRESS_TYPE.sichAddressType);
			// The combo box uses DropDownList style, so the user can only pick from its list and
			// cannot type free text.
			Connect(AddressTypeDbcComboBoxTbl);
			//
			// PatientAddressVCLibLinkBox
			//
			PatientAddressVCLibLinkBox.SetDataPath
				(ADDRESS_TYPE.sipPatientAddress);
			// This binding uses the sipPatientAddress path, while the text boxes below use paths
			// that start with sia.
			Connect(PatientAddressVCLibLinkBox);
            //
            // RegionDbcTextBox
            //
            RegionDbcTextBox.SetDataPath
                (ADDRESS_TYPE.siaRegion);
            Connect(RegionDbcTextBox);
            //
            // AreaDbcTextBox
            //
            AreaDbcTextBox.SetDataPath
                (ADDRESS_TYPE.siaArea);
            Connect(AreaDbcTextBox);
            //
            // LocalityDbcTextBox
            //
            LocalityDbcTextBox.SetDataPath
                (ADDRESS_TYPE.siaLocality);
            Connect(LocalityDbcTextBox);
            //
            // StreetDbcTextBox
            //
            StreetDbcTextBox.SetDataPath
                (ADDRESS_TYPE.siaStreet);
            Connect(StreetDbcTextBox);
            //
            // HouseDbcTextBox
            //
            HouseDbcTextBox.SetDataPath
                (ADDRESS_TYPE.siaHouse);
            Connect(HouseDbcTextBox);
            //
            // BuildingDbcTextBox
            //
            BuildingDbcTextBox.SetDataPath
                (ADDRESS_TYPE.siaBuilding);
            Connect(BuildingDbcTextBox);
            //
            // ApartmentDbcTextBox
            //
            ApartmentDbcTextBox.SetDataPath
                (ADDRESS_TYPE.siaApartment);
            Connect(ApartmentDbcTextBox);
            //
            // FloorAKUZNumBox
            //
            FloorAKUZNumBox.SetDataPath
                (ADDRESS_TYPE.siaFloor);
            // Floor goes through the same SetDataPath and Connect pair as the text boxes, although
            // it is an AKUZNumBox.
            Connect(FloorAKUZNumBox);
            //
            // PorchDbcTextBox
            //
            PorchDbcTextBox.SetDataPath
                (ADDRESS_TYPE.siaPorch);
            Connect(PorchDbcTextBox);
            //
            // PorchCodeDbcTextBox
            //
            PorchCodeDbcTextBox.SetDataPath
                (ADDRESS_TYPE.siaPorchCode);
            Connect(PorchCodeDbcTextBox);
            //
            // KladrDbcTextBox
            //
            KladrDbcTextBox.SetDataPath
                (ADDRESS_TYPE.siaKladr);
            Connect(KladrDbcTextBox);
            //
            // LatitudeDbcTextBox
            //
            LatitudeDbcTextBox.SetDataPath
                (ADDRESS_TYPE.siaLatitude);
            Connect(LatitudeDbcTextBox);
            //
            // LongitudeDbcTextBox
            //
            LongitudeDbcTextBox.SetDataPath
                (ADDRESS_TYPE.siaLongitude);
            Connect(LongitudeDbcTextBox);
            //
            // InfoDbcTextBox
            //
            InfoDbcTextBox.SetDataPath
                (ADDRESS_TYPE.siaInfo);
            // Info is the last editor bound here; the patient address editor sits below it on the
            // form.
            Connect(InfoDbcTextBox);
		}

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components stays null unless designer-created components are added to it, so the
			// null check prevents a NullReferenceException.
			if (disposing && ( components != null))
			{
				components.Dispose();
			}
			// Runs on both paths, so the base form still releases its own resources when disposing
			// is false.
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором форм Windows
		
		/// <summary>
		/// Требуемый метод для поддержки конструктора - не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            this.AddressTypeLabel = new System.Windows.Forms.Label();
            this.PatientAddressLabel = new System.Windows.Forms.Label();
            this.RegionLabel = new System.Windows.Forms.Label();
            this.AreaLabel = new System.Windows.Forms.Label();
            this.LocalityLabel = new System.Windows.Forms.Label();
            this.StreetLabel = new System.Windows.Forms.Label();
            this.HouseLabel = new System.Windows.Forms.Label();
            this.BuildingLabel = new System.Windows.Forms.Label();
            this.ApartmentLabel = new System.Windows.Forms.Label();
            this.FloorLabel = new System.Windows.Forms.Label();
            this.PorchLabel = new System.Windows.Forms.Label();
            this.PorchCodeLabel = new System.Windows.Forms.Label();
            this.KladrLabel = new System.Windows.Forms.Label();
            this.LatitudeLabel = new System.Windows.Forms.Label();
            this.LongitudeLabel = new System.Windows.Forms.Label();
            this.InfoLabel = new System.Windows.Forms.Label();
            this.AddressTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PatientAddressVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RegionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AreaDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LocalityDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.StreetDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.HouseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BuildingDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ApartmentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PorchDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PorchCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.KladrDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LatitudeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LongitudeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.InfoDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FloorAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AddressTypeLabel
            // 
            this.AddressTypeLabel.AutoSize = true;
            this.AddressTypeLabel.Location = new System.Drawing.Point(102, 6);
            this.AddressTypeLabel.Name = "AddressTypeLabel";
            this.AddressTypeLabel.Size = new System.Drawing.Size(68, 13);
            this.AddressTypeLabel.TabIndex = 0;
            this.AddressTypeLabel.Text = "Тип адреса:";
            // 
            // PatientAddressLabel
            // 
            this.PatientAddressLabel.AutoSize = true;
            this.PatientAddressLabel.Location = new System.Drawing.Point(129, 337);
            this.PatientAddressLabel.Name = "PatientAddressLabel";
            this.PatientAddressLabel.Size = new System.Drawing.Size(41, 13);
            this.PatientAddressLabel.TabIndex = 30;
            this.PatientAddressLabel.Text = "Адрес:";
            // 
            // RegionLabel
            // 
            this.RegionLabel.AutoSize = true;
            this.RegionLabel.Location = new System.Drawing.Point(97, 29);
            this.RegionLabel.Name = "RegionLabel";
            this.RegionLabel.Size = new System.Drawing.Size(73, 13);
            this.RegionLabel.TabIndex = 2;
            this.RegionLabel.Text = "Код региона:";
            // 
            // AreaLabel
            // 
            this.AreaLabel.AutoSize = true;
            this.AreaLabel.Location = new System.Drawing.Point(102, 51);
            this.AreaLabel.Name = "AreaLabel";
            this.AreaLabel.Size = new System.Drawing.Size(68, 13);
            this.AreaLabel.TabIndex = 4;
            this.AreaLabel.Text = "Код района:";
            // 
            // LocalityLabel
            // 
            this.LocalityLabel.AutoSize = true;
            this.LocalityLabel.Location = new System.Drawing.Point(65, 73);
            this.LocalityLabel.Name = "LocalityLabel";
            this.LocalityLabel.Size = new System.Drawing.Size(105, 13);
            this.LocalityLabel.TabIndex = 6;
            this.LocalityLabel.Text = "Населённый пункт:";
            // 
            // StreetLabel
            // 
            this.StreetLabel.AutoSize = true;
            this.StreetLabel.Location = new System.Drawing.Point(128, 95);
            this.StreetLabel.Name = "StreetLabel";
            this.StreetLabel.Size = new System.Drawing.Size(42, 13);
            this.StreetLabel.TabIndex = 8;
            this.StreetLabel.Text = "Улица:";
            // 
            // HouseLabel
            // 
            this.HouseLabel.AutoSize = true;
            this.HouseLabel.Location = new System.Drawing.Point(137, 117);
            this.HouseLabel.Name = "HouseLabel";
            this.HouseLabel.Size = new System.Drawing.Size(33, 13);
            this.HouseLabel.TabIndex = 10;
            this.HouseLabel.Text = "Дом:";
            // 
            // BuildingLabel
            // 
            this.BuildingLabel.AutoSize = true;
            this.BuildingLabel.Location = new System.Drawing.Point(112, 139);
            this.BuildingLabel.Name = "BuildingLabel";
            this.BuildingLabel.Size = new System.Drawing.Size(58, 13);
            this.BuildingLabel.TabIndex = 12;
            this.BuildingLabel.Text = "Строение:";
            // 
            // ApartmentLabel
            // 
            this.ApartmentLabel.AutoSize = true;
            this.ApartmentLabel.Location = new System.Drawing.Point(112, 161);
            this.ApartmentLabel.Name = "ApartmentLabel";
            this.ApartmentLabel.Size = new System.Drawing.Size(58, 13);
            this.ApartmentLabel.TabIndex = 14;
            this.ApartmentLabel.Text = "Квартира:";
            // 
            // FloorLabel
            // 
            this.FloorLabel.AutoSize = true;
            this.FloorLabel.Location = new System.Drawing.Point(134, 183);
            this.FloorLabel.Name = "FloorLabel";
            this.FloorLabel.Size = new System.Drawing.Size(36, 13);
            this.FloorLabel.TabIndex = 16;
            this.FloorLabel.Text = "Этаж:";
            // 
            // PorchLabel
            // 
            this.PorchLabel.AutoSize = true;
            this.PorchLabel.Location = new System.Drawing.Point(115, 205);
            this.PorchLabel.Name = "PorchLabel";
            this.PorchLabel.Size = new System.Drawing.Size(55, 13);
            this.PorchLabel.TabIndex = 18;
            this.PorchLabel.Text = "Подъезд:";
            // 
            // PorchCodeLabel
            // 
            this.PorchCodeLabel.AutoSize = true;
            this.PorchCodeLabel.Location = new System.Drawing.Point(89, 227);
            this.PorchCodeLabel.Name = "PorchCodeLabel";
            this.PorchCodeLabel.Size = new System.Drawing.Size(81, 13);
            this.PorchCodeLabel.TabIndex = 20;
            this.PorchCodeLabel.Text = "Код подъезда:";
            // 
            // KladrLabel
            // 
            this.KladrLabel.AutoSize = true;
            this.KladrLabel.Location = new System.Drawing.Point(100, 249);
            this.KladrLabel.Name = "KladrLabel";
            this.KladrLabel.Size = new System.Drawing.Size(70, 13);
            this.KladrLabel.TabIndex = 22;
            this.KladrLabel.Text = "Код КЛАДР:";
            // 
            // LatitudeLabel
            // 
            this.LatitudeLabel.AutoSize = true;
            this.LatitudeLabel.Location = new System.Drawing.Point(122, 271);
            this.LatitudeLabel.Name = "LatitudeLabel";
            this.LatitudeLabel.Size = new System.Drawing.Size(48, 13);
            this.LatitudeLabel.TabIndex = 24;
            this.LatitudeLabel.Text = "Широта:";
            // 
            // LongitudeLabel
            // 
            this.LongitudeLabel.AutoSize = true;
            this.LongitudeLabel.Location = new System.Drawing.Point(117, 293);
            this.LongitudeLabel.Name = "LongitudeLabel";
            this.LongitudeLabel.Size = new System.Drawing.Size(53, 13);
            this.LongitudeLabel.TabIndex = 26;
            this.LongitudeLabel.Text = "Долгота:";
            // 
            // InfoLabel
            // 
            this.InfoLabel.AutoSize = true;
            this.InfoLabel.Location = new System.Drawing.Point(7, 315);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(163, 13);
            this.InfoLabel.TabIndex = 28;
            this.InfoLabel.Text = "Дополнительная информация:";
            // 
            // AddressTypeDbcComboBoxTbl
            // 
            this.AddressTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.AddressTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AddressTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.AddressTypeDbcComboBoxTbl.Location = new System.Drawing.Point(176, 3);
            this.AddressTypeDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(1);
            this.AddressTypeDbcComboBoxTbl.Name = "AddressTypeDbcComboBoxTbl";
            this.AddressTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.AddressTypeDbcComboBoxTbl.TabIndex = 1;
            // 
            // PatientAddressVCLibLinkBox
            // 
            this.PatientAddressVCLibLinkBox.EnteredText = "";
            this.PatientAddressVCLibLinkBox.Location = new System.Drawing.Point(176, 334);
            this.PatientAddressVCLibLinkBox.Margin = new System.Windows.Forms.Padding(1);
            this.PatientAddressVCLibLinkBox.Name = "PatientAddressVCLibLinkBox";
            this.PatientAddressVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.PatientAddressVCLibLinkBox.TabIndex = 31;
            // 
            // RegionDbcTextBox
            // 
            this.RegionDbcTextBox.Location = new System.Drawing.Point(176, 26);
            this.RegionDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.RegionDbcTextBox.Name = "RegionDbcTextBox";
            this.RegionDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.RegionDbcTextBox.TabIndex = 3;
            // 
            // AreaDbcTextBox
            // 
            this.AreaDbcTextBox.Location = new System.Drawing.Point(176, 48);
            this.AreaDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.AreaDbcTextBox.Name = "AreaDbcTextBox";
            this.AreaDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.AreaDbcTextBox.TabIndex = 5;
            // 
            // LocalityDbcTextBox
            // 
            this.LocalityDbcTextBox.Location = new System.Drawing.Point(176, 70);
            this.LocalityDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.LocalityDbcTextBox.Name = "LocalityDbcTextBox";
            this.LocalityDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LocalityDbcTextBox.TabIndex = 7;
            // 
            // StreetDbcTextBox
            // 
            this.StreetDbcTextBox.Location = new System.Drawing.Point(176, 92);
            this.StreetDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.StreetDbcTextBox.Name = "StreetDbcTextBox";
            this.StreetDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.StreetDbcTextBox.TabIndex = 9;
            // 
            // HouseDbcTextBox
            // 
            this.HouseDbcTextBox.Location = new System.Drawing.Point(176, 114);
            this.HouseDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.HouseDbcTextBox.Name = "HouseDbcTextBox";
            this.HouseDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.HouseDbcTextBox.TabIndex = 11;
            // 
            // BuildingDbcTextBox
            // 
            this.BuildingDbcTextBox.Location = new System.Drawing.Point(176, 136);
            this.BuildingDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.BuildingDbcTextBox.Name = "BuildingDbcTextBox";
            this.BuildingDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.BuildingDbcTextBox.TabIndex = 13;
            // 
            // ApartmentDbcTextBox
            // 
            this.ApartmentDbcTextBox.Location = new System.Drawing.Point(176, 158);
            this.ApartmentDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.ApartmentDbcTextBox.Name = "ApartmentDbcTextBox";
            this.ApartmentDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ApartmentDbcTextBox.TabIndex = 15;
            // 
            // PorchDbcTextBox
            // 
            this.PorchDbcTextBox.Location = new System.Drawing.Point(176, 202);
            this.PorchDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.PorchDbcTextBox.Name = "PorchDbcTextBox";
            this.PorchDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.PorchDbcTextBox.TabIndex = 19;
            // 
            // PorchCodeDbcTextBox
            // 
            this.PorchCodeDbcTextBox.Location = new System.Drawing.Point(176, 224);
            this.PorchCodeDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.PorchCodeDbcTextBox.Name = "PorchCodeDbcTextBox";
            this.PorchCodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.PorchCodeDbcTextBox.TabIndex = 21;
            // 
            // KladrDbcTextBox
            // 
            this.KladrDbcTextBox.Location = new System.Drawing.Point(176, 246);
            this.KladrDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.KladrDbcTextBox.Name = "KladrDbcTextBox";
            this.KladrDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.KladrDbcTextBox.TabIndex = 23;
            // 
            // LatitudeDbcTextBox
            // 
            this.LatitudeDbcTextBox.Location = new System.Drawing.Point(176, 268);
            this.LatitudeDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.LatitudeDbcTextBox.Name = "LatitudeDbcTextBox";
            this.LatitudeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LatitudeDbcTextBox.TabIndex = 25;
            // 
            // LongitudeDbcTextBox
            // 
            this.LongitudeDbcTextBox.Location = new System.Drawing.Point(176, 290);
            this.LongitudeDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.LongitudeDbcTextBox.Name = "LongitudeDbcTextBox";
            this.LongitudeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LongitudeDbcTextBox.TabIndex = 27;
            // 
            // InfoDbcTextBox
            // 
            this.InfoDbcTextBox.Location = new System.Drawing.Point(176, 312);
            this.InfoDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.InfoDbcTextBox.Name = "InfoDbcTextBox";
            this.InfoDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.InfoDbcTextBox.TabIndex = 29;
            // 
            // FloorAKUZNumBox
            // 
            this.FloorAKUZNumBox.Editing = false;
            this.FloorAKUZNumBox.Location = new System.Drawing.Point(176, 180);
            this.FloorAKUZNumBox.Margin = new System.Windows.Forms.Padding(1);
            this.FloorAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FloorAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FloorAKUZNumBox.Name = "FloorAKUZNumBox";
            this.FloorAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.FloorAKUZNumBox.TabIndex = 32;
            // 
            // AddressTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FloorAKUZNumBox);
            this.Controls.Add(this.AddressTypeLabel);
            this.Controls.Add(this.AddressTypeDbcComboBoxTbl);
            this.Controls.Add(this.PatientAddressLabel);
            this.Controls.Add(this.PatientAddressVCLibLinkBox);
            this.Controls.Add(this.RegionLabel);
            this.Controls.Add(this.RegionDbcTextBox);
            this.Controls.Add(this.AreaLabel);
            this.Controls.Add(this.AreaDbcTextBox);
            this.Controls.Add(this.LocalityLabel);
            this.Controls.Add(this.LocalityDbcTextBox);
            this.Controls.Add(this.StreetLabel);
            this.Controls.Add(this.StreetDbcTextBox);
            this.Controls.Add(this.HouseLabel);
            this.Controls.Add(this.HouseDbcTextBox);
            this.Controls.Add(this.BuildingLabel);
            this.Controls.Add(this.BuildingDbcTextBox);
            this.Controls.Add(this.ApartmentLabel);
            this.Controls.Add(this.ApartmentDbcTextBox);
            this.Controls.Add(this.FloorLabel);
            this.Controls.Add(this.PorchLabel);
            this.Controls.Add(this.PorchDbcTextBox);
            this.Controls.Add(this.PorchCodeLabel);
            this.Controls.Add(this.PorchCodeDbcTextBox);
            this.Controls.Add(this.KladrLabel);
            this.Controls.Add(this.KladrDbcTextBox);
            this.Controls.Add(this.LatitudeLabel);
            this.Controls.Add(this.LatitudeDbcTextBox);
            this.Controls.Add(this.LongitudeLabel);
            this.Controls.Add(this.LongitudeDbcTextBox);
            this.Controls.Add(this.InfoLabel);
            this.Controls.Add(this.InfoDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(409, 361);
            this.MinimumSize = new System.Drawing.Size(409, 361);
            this.Name = "AddressTypeForm";
            this.Size = new System.Drawing.Size(409, 361);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
