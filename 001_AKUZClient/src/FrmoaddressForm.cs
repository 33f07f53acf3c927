/*
 * Editor control for an FRMO_address record: the user picks a region, then a FIAS settlement,
 * street and house through link boxes, and the handlers copy identifiers, prefixes and names from
 * each picked object into the record's plain fields. CustomInitControls binds each box to its
 * attribute path and sets the attributes the link boxes fetch. Before a lookup opens, its
 * OnSelecting handler builds a hidden filter from the level above: region code for settlements,
 * settlement AOGUID for streets, street AOGUID for houses. OnEdited handlers fill the fields of
 * the chosen level and reset the levels below it, then call RefreshData so the boxes show the new
 * values.
 */
namespace AKUZ.Client
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Text;
	using System.Windows.Forms;

	using AKUZ.Entities;

	using VCLib.Entities;
	using VCLib.WinForms.Controls;
	using EHR.Entities;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Expression;
	using static PriteTra.Expression.Criterion;
	using PriteTra.UI;
	using PriteTra.UI.Common;
	using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

	/// <summary>
	/// Элемент редактирования <see cref="FRMO_address"/>.
	/// </summary>
	public  class FrmoaddressForm : AKUZDataForm
	{
		/// <summary>
		/// Требуемый дизайнеру обязательный элемент.
		/// </summary>
		private IContainer components = null;

		#region Доступ к объекту данных
		/// <summary>
		/// Объект данных.
		/// </summary>
		private FRMO_address Frmoaddress
		{
			get
			{
				// A direct cast, so the bound data object must be an FRMO_address (or null); any
				// other type throws InvalidCastException.
				return (FRMO_address) this.DataObjectAtPath;
			}
		}
		#endregion
		#region Конструктор и финализатор
		/// <summary>
		/// Конструктор.
		/// </summary>
		public FrmoaddressForm()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		#endregion

		#region Реализация абстрактных методов

		/// <summary>
		/// Инициализация графических элементов.
		/// </summary>
		protected override void CustomInitControls()
		{
			// aoidArea
			this.aoidAreaDbcTextBox.SetDataPath(FRMO_address.siaaoidArea);
			// Each box gets its attribute path and is then connected to the form. The three ID
			// boxes are read-only in the designer layout and are filled by the OnEdited handlers
			// below.
			this.Connect(this.aoidAreaDbcTextBox);
			// aoidStreet
			this.aoidStreetDbcTextBox.SetDataPath(FRMO_address.siaaoidStreet);
			this.Connect(this.aoidStreetDbcTextBox);
			// houseid
			this.houseidDbcTextBox.SetDataPath(FRMO_address.siahouseid);
			this.Connect(this.houseidDbcTextBox);
			// region
			this.regionvcLibLinkBox.SetDataPath(FRMO_address.sipregion);
			this.Connect(this.regionvcLibLinkBox);
			// IdEHR is fetched because FIASCityVCLibLinkBox_OnSelecting reads it through the
			// region link to build the settlement filter.
			this.regionvcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_J5PHS5F9RA.siaIdEHR);
			this.regionvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
			this.regionvcLibLinkBox.FetchAttributes.Add(EHR_RUS_J5PHS5F9RA.siaNameEHR);
			// areaName
			this.areaNameDbcTextBox.SetDataPath(FRMO_address.siaareaName);
			this.Connect(this.areaNameDbcTextBox);
			// prefixArea
			this.prefixAreaDbcTextBox.SetDataPath(FRMO_address.siaprefixArea);
			this.Connect(this.prefixAreaDbcTextBox);
			// streetName
			this.streetNameDbcTextBox.SetDataPath(FRMO_address.siastreetName);
			this.Connect(this.streetNameDbcTextBox);
			//Идентификатор ГАР
			this.GARguidTextBox.SetDataPath(FRMO_address.siaGARguid);
			this.Connect(this.GARguidTextBox);
			// prefixStreet
			this.prefixStreetDbcTextBox.SetDataPath(FRMO_address.siaprefixStreet);
			this.Connect(this.prefixStreetDbcTextBox);
			// house
			this.houseDbcTextBox.SetDataPath(FRMO_address.siahouse);
			this.Connect(this.houseDbcTextBox);
			// flat
			this.flatdbcTextBox.SetDataPath(FRMO_address.siaflat);
			this.Connect(this.flatdbcTextBox);
			// building
			this.buildingdbcTextBox.SetDataPath(FRMO_address.siabuilding);
			this.Connect(this.buildingdbcTextBox);
			// structmo
			this.structdbcTextBox.SetDataPath(FRMO_address.siastructmo);
			this.Connect(this.structdbcTextBox);
			

			FIASCityVCLibLinkBox.SetDataPath(FRMO_address.sipFIASCity);
			Connect(FIASCityVCLibLinkBox);
			// AOGUID is fetched because the street lookup filter reads it through the FIASCity
			// link; SHORTNAME and FORMALNAME feed the prefix and name fields.
			FIASCityVCLibLinkBox.FetchAttributes = new PathsCollection(FIAS.Entities.ADDROBJ.siaAOGUID, FIAS.Entities.ADDROBJ.siaSHORTNAME, FIAS.Entities.ADDROBJ.siaFORMALNAME);
			FIASCityVCLibLinkBox.SetSearchAndDisplayPath(new Path(BaseObject.SSDisplayName));
			FIASStreetVcLibLinkBox.SetDataPath(FRMO_address.sipFIASStreet);
			Connect(FIASStreetVcLibLinkBox);
			FIASStreetVcLibLinkBox.FetchAttributes = new PathsCollection(FIAS.Entities.ADDROBJ.siaAOGUID, FIAS.Entities.ADDROBJ.siaSHORTNAME, FIAS.Entities.ADDROBJ.siaFORMALNAME);
			FIASStreetVcLibLinkBox.SetSearchAndDisplayPath(new Path(BaseObject.SSDisplayName));
			FIASHouseVcLibLinkBox.SetDataPath(FRMO_address.sipFIASHouse);
			Connect(FIASHouseVcLibLinkBox);
			// These three numbers are the parts FIASHouseVcLibLinkBox_OnEdited joins into the
			// house text.
			FIASHouseVcLibLinkBox.FetchAttributes = new PathsCollection(FIAS.Entities.HOUSE.siaHouseNum, FIAS.Entities.HOUSE.siaBUILDNUM, FIAS.Entities.HOUSE.siaStrucNum);
			FIASHouseVcLibLinkBox.SetSearchAndDisplayPath(new Path(BaseObject.SSDisplayName));
		}
		#endregion

		#region Обработчики событий

		/// <summary>
		/// Runs after a settlement is picked or cleared. It copies its ID, prefix and name, and
		/// resets the street and house, whose filters depend on the settlement's AOGUID.
		/// </summary>
		private void FIASCityVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			FIAS.Entities.ADDROBJ FIASCity = Frmoaddress.GetAttribute(FRMO_address.sipFIASCity) as FIAS.Entities.ADDROBJ;
			if (FIASCity == null)
			{
				// With no settlement, the ID is marked null and the prefix and name values are
				// cleared.
				this.Frmoaddress.aoidArea.IsNull = true;
				this.Frmoaddress.prefixArea.Value = null;
				this.Frmoaddress.areaName.Value = null;
			}
			else
			{
				this.Frmoaddress.aoidArea.Value = FIASCity.AOID.Value.ToString();
				this.Frmoaddress.prefixArea.Value = FIASCity.SHORTNAME.Value;
				this.Frmoaddress.areaName.Value = FIASCity.FORMALNAME.Value;
			}
			// The GAR identifier follows the settlement's AOGUID and is nulled along with it.
			if (FIASCity != null)
				Frmoaddress.GARguid.Value = FIASCity.AOGUID.Value.ToString();
			else
				Frmoaddress.GARguid.IsNull = true;
			// Street and house data from the previous settlement would no longer match, so they
			// are dropped. The building, structure and flat fields are left as they are.
			Frmoaddress.aoidStreet.IsNull = true;
			Frmoaddress.prefixStreet.IsNull = true;
			Frmoaddress.streetName.IsNull = true;
			Frmoaddress.SetAttribute(FRMO_address.sipFIASStreet, null);
			Frmoaddress.houseid.IsNull = true;
			Frmoaddress.house.IsNull = true;
			Frmoaddress.SetAttribute(FRMO_address.sipFIASHouse, null);
			RefreshData();
		}

		/// <summary>
		/// Reacts only when the event comes from a VCLibLinkBox. A new region invalidates the
		/// settlement filter, so every FIAS-derived field and all three FIAS links are reset.
		/// </summary>
		private void RegionVcLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (sender is VCLibLinkBox)
			{
				Frmoaddress.aoidArea.IsNull = true;
				Frmoaddress.aoidStreet.IsNull = true;
				Frmoaddress.houseid.IsNull = true;
				Frmoaddress.areaName.IsNull = true;
				Frmoaddress.prefixArea.IsNull = true;
				Frmoaddress.streetName.IsNull = true;
				Frmoaddress.prefixStreet.IsNull = true;
				Frmoaddress.house.IsNull = true;
				Frmoaddress.GARguid.IsNull = true;
				Frmoaddress.SetAttribute(FRMO_address.sipFIASCity, null);
				Frmoaddress.SetAttribute(FRMO_address.sipFIASStreet, null);
				Frmoaddress.SetAttribute(FRMO_address.sipFIASHouse, null);
				RefreshData();
			}
		}
		/// <summary>
		/// Same pattern one level down: copy the street's ID, prefix and name, or clear them, and
		/// always reset the house, whose filter uses the street's AOGUID.
		/// </summary>
		private void FIASStreetVcLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			FIAS.Entities.ADDROBJ FIASStreet = Frmoaddress.GetAttribute(FRMO_address.sipFIASStreet) as FIAS.Entities.ADDROBJ;
			if (FIASStreet == null)
			{
				this.Frmoaddress.aoidStreet.IsNull = true;
				this.Frmoaddress.prefixStreet.Value = null;
				this.Frmoaddress.streetName.Value = null;
			}
			else
			{
				this.Frmoaddress.aoidStreet.Value = FIASStreet.AOID.Value.ToString();
				this.Frmoaddress.prefixStreet.Value = FIASStreet.SHORTNAME.Value;
				this.Frmoaddress.streetName.Value = FIASStreet.FORMALNAME.Value;
			}
			Frmoaddress.houseid.IsNull = true;
			Frmoaddress.house.IsNull = true;
			Frmoaddress.SetAttribute(FRMO_address.sipFIASHouse, null);
			RefreshData();
		}

		/// <summary>
		/// Fills houseid and a composed house text from the chosen FIAS house, or clears both when
		/// the link is empty.
		/// </summary>
		private void FIASHouseVcLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			FIAS.Entities.HOUSE FIASHouse = Frmoaddress.GetAttribute(FRMO_address.sipFIASHouse) as FIAS.Entities.HOUSE;
			if (FIASHouse != null)
			{
				this.Frmoaddress.houseid.Value = FIASHouse.HouseID.Value.ToString();
				// Parts are added only when non-empty and separated by single spaces, with no
				// leading space. HouseNum "12", BUILDNUM "3" and empty StrucNum give "д12 к3";
				// only StrucNum "1" gives "с1"; all empty gives an empty string, not null.
				StringBuilder house = new StringBuilder();
				if(!FIASHouse.HouseNum.IsEmpty)
				{
					house.Append("д").Append(FIASHouse.HouseNum.Value);
				}
				if (!FIASHouse.BUILDNUM.IsEmpty)
				{
					if (house.Length > 0)
						house.Append(" ");
					house.Append("к").Append(FIASHouse.BUILDNUM.Value);
				}

				if (!FIASHouse.StrucNum.IsEmpty)
				{
					if (house.Length > 0)
						house.Append(" ");
					house.Append("с").Append(FIASHouse.StrucNum.Value);
				}
				Frmoaddress.house.Value = house.ToString();
			}
			else
			{
				this.Frmoaddress.houseid.IsNull = true;
				this.Frmoaddress.house.Value = null;
			}

			RefreshData();
		}

		#endregion

		/// <summary>
		/// Runs before the settlement lookup opens. It limits results to the chosen region's code
		/// and a LIVESTATUS choice value of 1.
		/// </summary>
		private void FIASCityVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// The region's IdEHR is left-padded with '0' to at least two characters, so "7"
			// becomes "07" and "77" stays "77".
			string regioncode = Frmoaddress.GetAttributeAsString(new Path(FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaIdEHR)).PadLeft(2, '0');
			PriteTra.Expression.Criteria criteria = new PriteTra.Expression.Criteria();
			criteria.Add(new Criterion(new Path(FIAS.Entities.ADDROBJ.siaREGIONCODE), new ConstOperand(regioncode)));
			criteria.Add(new Criterion(new Path(FIAS.Entities.ADDROBJ.sichLIVESTATUS), new ChoiceOperand(1,"FIAS.ADDROBJ","LIVESTATUS")));
			FIASCityVCLibLinkBox.HiddenFilter = criteria;
		}

		/// <summary>
		/// Restricts the street lookup to objects whose PARENTGUID equals the selected settlement's
		/// AOGUID, read through the FIASCity link, plus the same LIVESTATUS condition.
		/// </summary>
		private void FIASStreetVcLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			PriteTra.Expression.Criteria criteria = new PriteTra.Expression.Criteria();
			criteria.Add(new Criterion(new Path(FIAS.Entities.ADDROBJ.siaPARENTGUID), new ConstOperand(Frmoaddress.GetAttribute(new Path(FRMO_address.sipFIASCity, FIAS.Entities.ADDROBJ.siaAOGUID)))));
			
			criteria.Add(new Criterion(new Path(FIAS.Entities.ADDROBJ.sichLIVESTATUS), new ChoiceOperand(1, "FIAS.ADDROBJ", "LIVESTATUS")));
			FIASStreetVcLibLinkBox.HiddenFilter = criteria;
		}

		/// <summary>
		/// Restricts the house lookup to houses whose AOGUID equals the selected street's AOGUID.
		/// </summary>
		private void FIASHouseVcLibLinkBox_OnSelecting(object sender, System.EventArgs e)
		{
			PriteTra.Expression.Criteria criteria = new PriteTra.Expression.Criteria();
			criteria.Add(new Criterion(new Path(FIAS.Entities.HOUSE.siaAOGUID), new ConstOperand(Frmoaddress.GetAttribute(new Path(FRMO_address.sipFIASStreet, FIAS.Entities.ADDROBJ.siaAOGUID)))));
			// Only houses whose EndDate is on or after the current date from LocalConfiguration
			// are offered; .Date drops the time part before comparing.
			criteria.Add(new Criterion(new Path(FIAS.Entities.HOUSE.siaEndDate), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
			FIASHouseVcLibLinkBox.HiddenFilter = criteria;
		}

		/// <summary>
		/// Освобождение управляемых ресурсов и управляемой памяти.
		/// </summary>
		/// <param name="disposing"><b>true</b> - освобождать управляемые и неуправляемые ресурсы;
		/// <b>false</b> - освобождать только неуправляемые ресурсы.</param>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit Dispose call, not from a
			// finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором Windows Forms
		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.aoidAreaLabel = new System.Windows.Forms.Label();
			this.aoidStreetLabel = new System.Windows.Forms.Label();
			this.houseidLabel = new System.Windows.Forms.Label();
			this.regionLabel = new System.Windows.Forms.Label();
			this.areaNameLabel = new System.Windows.Forms.Label();
			this.prefixAreaLabel = new System.Windows.Forms.Label();
			this.streetNameLabel = new System.Windows.Forms.Label();
			this.prefixStreetLabel = new System.Windows.Forms.Label();
			this.aoidAreaDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.aoidStreetDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.houseidDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.areaNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.prefixAreaDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.streetNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.prefixStreetDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.houseDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FIASCityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.FIASStreetVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.FIASHouseVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.regionvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.GARguid = new System.Windows.Forms.Label();
			this.GARguidTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.buildingdbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.structdbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.flatdbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// aoidAreaLabel
			// 
			this.aoidAreaLabel.AutoSize = true;
			this.aoidAreaLabel.Location = new System.Drawing.Point(10, 12);
			this.aoidAreaLabel.Name = "aoidAreaLabel";
			this.aoidAreaLabel.Size = new System.Drawing.Size(138, 13);
			this.aoidAreaLabel.TabIndex = 0;
			this.aoidAreaLabel.Text = "Населенный пункт ФИАС";
			// 
			// aoidStreetLabel
			// 
			this.aoidStreetLabel.AutoSize = true;
			this.aoidStreetLabel.Location = new System.Drawing.Point(10, 37);
			this.aoidStreetLabel.Name = "aoidStreetLabel";
			this.aoidStreetLabel.Size = new System.Drawing.Size(75, 13);
			this.aoidStreetLabel.TabIndex = 2;
			this.aoidStreetLabel.Text = "Улица ФИАС";
			// 
			// houseidLabel
			// 
			this.houseidLabel.AutoSize = true;
			this.houseidLabel.Location = new System.Drawing.Point(10, 62);
			this.houseidLabel.Name = "houseidLabel";
			this.houseidLabel.Size = new System.Drawing.Size(66, 13);
			this.houseidLabel.TabIndex = 4;
			this.houseidLabel.Text = "Дом ФИАС";
			// 
			// regionLabel
			// 
			this.regionLabel.AutoSize = true;
			this.regionLabel.Location = new System.Drawing.Point(10, 115);
			this.regionLabel.Name = "regionLabel";
			this.regionLabel.Size = new System.Drawing.Size(70, 13);
			this.regionLabel.TabIndex = 6;
			this.regionLabel.Text = "Код региона";
			// 
			// areaNameLabel
			// 
			this.areaNameLabel.AutoSize = true;
			this.areaNameLabel.Location = new System.Drawing.Point(10, 143);
			this.areaNameLabel.Name = "areaNameLabel";
			this.areaNameLabel.Size = new System.Drawing.Size(144, 13);
			this.areaNameLabel.TabIndex = 8;
			this.areaNameLabel.Text = "Наименование нас. пункта";
			// 
			// prefixAreaLabel
			// 
			this.prefixAreaLabel.AutoSize = true;
			this.prefixAreaLabel.Location = new System.Drawing.Point(405, 143);
			this.prefixAreaLabel.Name = "prefixAreaLabel";
			this.prefixAreaLabel.Size = new System.Drawing.Size(114, 13);
			this.prefixAreaLabel.TabIndex = 10;
			this.prefixAreaLabel.Text = "Префикс нас. пункта";
			// 
			// streetNameLabel
			// 
			this.streetNameLabel.AutoSize = true;
			this.streetNameLabel.Location = new System.Drawing.Point(10, 170);
			this.streetNameLabel.Name = "streetNameLabel";
			this.streetNameLabel.Size = new System.Drawing.Size(117, 13);
			this.streetNameLabel.TabIndex = 12;
			this.streetNameLabel.Text = "Наименование улицы";
			// 
			// prefixStreetLabel
			// 
			this.prefixStreetLabel.AutoSize = true;
			this.prefixStreetLabel.Location = new System.Drawing.Point(405, 170);
			this.prefixStreetLabel.Name = "prefixStreetLabel";
			this.prefixStreetLabel.Size = new System.Drawing.Size(87, 13);
			this.prefixStreetLabel.TabIndex = 14;
			this.prefixStreetLabel.Text = "Префикс улицы";
			// 
			// aoidAreaDbcTextBox
			// 
			this.aoidAreaDbcTextBox.ForceReadOnly = true;
			this.aoidAreaDbcTextBox.Location = new System.Drawing.Point(169, 12);
			this.aoidAreaDbcTextBox.Name = "aoidAreaDbcTextBox";
			this.aoidAreaDbcTextBox.Size = new System.Drawing.Size(218, 20);
			this.aoidAreaDbcTextBox.TabIndex = 2;
			// 
			// aoidStreetDbcTextBox
			// 
			this.aoidStreetDbcTextBox.ForceReadOnly = true;
			this.aoidStreetDbcTextBox.Location = new System.Drawing.Point(169, 37);
			this.aoidStreetDbcTextBox.Name = "aoidStreetDbcTextBox";
			this.aoidStreetDbcTextBox.Size = new System.Drawing.Size(218, 20);
			this.aoidStreetDbcTextBox.TabIndex = 4;
			// 
			// houseidDbcTextBox
			// 
			this.houseidDbcTextBox.ForceReadOnly = true;
			this.houseidDbcTextBox.Location = new System.Drawing.Point(169, 62);
			this.houseidDbcTextBox.Name = "houseidDbcTextBox";
			this.houseidDbcTextBox.Size = new System.Drawing.Size(218, 20);
			this.houseidDbcTextBox.TabIndex = 6;
			// 
			// areaNameDbcTextBox
			// 
			this.areaNameDbcTextBox.Location = new System.Drawing.Point(169, 141);
			this.areaNameDbcTextBox.Name = "areaNameDbcTextBox";
			this.areaNameDbcTextBox.Size = new System.Drawing.Size(223, 20);
			this.areaNameDbcTextBox.TabIndex = 9;
			// 
			// prefixAreaDbcTextBox
			// 
			this.prefixAreaDbcTextBox.Location = new System.Drawing.Point(525, 141);
			this.prefixAreaDbcTextBox.Name = "prefixAreaDbcTextBox";
			this.prefixAreaDbcTextBox.Size = new System.Drawing.Size(105, 20);
			this.prefixAreaDbcTextBox.TabIndex = 8;
			// 
			// streetNameDbcTextBox
			// 
			this.streetNameDbcTextBox.Location = new System.Drawing.Point(169, 167);
			this.streetNameDbcTextBox.Name = "streetNameDbcTextBox";
			this.streetNameDbcTextBox.Size = new System.Drawing.Size(223, 20);
			this.streetNameDbcTextBox.TabIndex = 11;
			// 
			// prefixStreetDbcTextBox
			// 
			this.prefixStreetDbcTextBox.Location = new System.Drawing.Point(525, 167);
			this.prefixStreetDbcTextBox.Name = "prefixStreetDbcTextBox";
			this.prefixStreetDbcTextBox.Size = new System.Drawing.Size(105, 20);
			this.prefixStreetDbcTextBox.TabIndex = 10;
			// 
			// houseDbcTextBox
			// 
			this.houseDbcTextBox.Location = new System.Drawing.Point(319, 193);
			this.houseDbcTextBox.Name = "houseDbcTextBox";
			this.houseDbcTextBox.Size = new System.Drawing.Size(73, 20);
			this.houseDbcTextBox.TabIndex = 12;
			// 
			// FIASCityVCLibLinkBox
			// 
			this.FIASCityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FIASCityVCLibLinkBox.EnteredText = "";
			this.FIASCityVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FIASCityVCLibLinkBox.Location = new System.Drawing.Point(393, 12);
			this.FIASCityVCLibLinkBox.Name = "FIASCityVCLibLinkBox";
			this.FIASCityVCLibLinkBox.Size = new System.Drawing.Size(237, 20);
			this.FIASCityVCLibLinkBox.TabIndex = 3;
			this.FIASCityVCLibLinkBox.OnEdited += new System.EventHandler(this.FIASCityVCLibLinkBox_OnEdited);
			this.FIASCityVCLibLinkBox.OnSelecting += new System.EventHandler(this.FIASCityVCLibLinkBox_OnSelecting);
			// 
			// FIASStreetVcLibLinkBox
			// 
			this.FIASStreetVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FIASStreetVcLibLinkBox.EnteredText = "";
			this.FIASStreetVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FIASStreetVcLibLinkBox.Location = new System.Drawing.Point(393, 37);
			this.FIASStreetVcLibLinkBox.Name = "FIASStreetVcLibLinkBox";
			this.FIASStreetVcLibLinkBox.Size = new System.Drawing.Size(237, 20);
			this.FIASStreetVcLibLinkBox.TabIndex = 5;
			this.FIASStreetVcLibLinkBox.OnEdited += new System.EventHandler(this.FIASStreetVcLibLinkBox_OnEdited);
			this.FIASStreetVcLibLinkBox.OnSelecting += new System.EventHandler(this.FIASStreetVcLibLinkBox_OnSelecting);
			// 
			// FIASHouseVcLibLinkBox
			// 
			this.FIASHouseVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FIASHouseVcLibLinkBox.EnteredText = "";
			this.FIASHouseVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FIASHouseVcLibLinkBox.Location = new System.Drawing.Point(393, 62);
			this.FIASHouseVcLibLinkBox.Name = "FIASHouseVcLibLinkBox";
			this.FIASHouseVcLibLinkBox.Size = new System.Drawing.Size(237, 20);
			this.FIASHouseVcLibLinkBox.TabIndex = 7;
			this.FIASHouseVcLibLinkBox.OnEdited += new System.EventHandler(this.FIASHouseVcLibLinkBox_OnEdited);
			this.FIASHouseVcLibLinkBox.OnSelecting += new System.EventHandler(this.FIASHouseVcLibLinkBox_OnSelecting);
			// 
			// regionvcLibLinkBox
			// 
			this.regionvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.regionvcLibLinkBox.EnteredText = "";
			this.regionvcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.regionvcLibLinkBox.Location = new System.Drawing.Point(169, 115);
			this.regionvcLibLinkBox.Name = "regionvcLibLinkBox";
			this.regionvcLibLinkBox.Size = new System.Drawing.Size(461, 20);
			this.regionvcLibLinkBox.TabIndex = 1;
			this.regionvcLibLinkBox.OnEdited += new System.EventHandler(this.RegionVcLibLinkBox_OnEdited);
			// 
			// GARguid
			// 
			this.GARguid.AutoSize = true;
			this.GARguid.Location = new System.Drawing.Point(10, 89);
			this.GARguid.Name = "GARguid";
			this.GARguid.Size = new System.Drawing.Size(110, 13);
			this.GARguid.TabIndex = 6;
			this.GARguid.Text = "Идентификатор ГАР";
			// 
			// GARguidTextBox
			// 
			this.GARguidTextBox.Location = new System.Drawing.Point(169, 89);
			this.GARguidTextBox.Name = "GARguidTextBox";
			this.GARguidTextBox.Size = new System.Drawing.Size(218, 20);
			this.GARguidTextBox.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(224, 197);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(70, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "Номер дома";
			// 
			// buildingdbcTextBox
			// 
			this.buildingdbcTextBox.Location = new System.Drawing.Point(319, 219);
			this.buildingdbcTextBox.Name = "buildingdbcTextBox";
			this.buildingdbcTextBox.Size = new System.Drawing.Size(73, 20);
			this.buildingdbcTextBox.TabIndex = 12;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(224, 223);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(85, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Номер корпуса";
			// 
			// structdbcTextBox
			// 
			this.structdbcTextBox.Location = new System.Drawing.Point(557, 193);
			this.structdbcTextBox.Name = "structdbcTextBox";
			this.structdbcTextBox.Size = new System.Drawing.Size(73, 20);
			this.structdbcTextBox.TabIndex = 12;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(449, 197);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(91, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Номер строения";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(449, 222);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(93, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Номер квартиры";
			// 
			// flatdbcTextBox
			// 
			this.flatdbcTextBox.Location = new System.Drawing.Point(557, 219);
			this.flatdbcTextBox.Name = "flatdbcTextBox";
			this.flatdbcTextBox.Size = new System.Drawing.Size(73, 20);
			this.flatdbcTextBox.TabIndex = 12;
			// 
			// FrmoaddressForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.houseDbcTextBox);
			this.Controls.Add(this.buildingdbcTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.regionvcLibLinkBox);
			this.Controls.Add(this.FIASHouseVcLibLinkBox);
			this.Controls.Add(this.FIASStreetVcLibLinkBox);
			this.Controls.Add(this.FIASCityVCLibLinkBox);
			this.Controls.Add(this.aoidAreaLabel);
			this.Controls.Add(this.GARguidTextBox);
			this.Controls.Add(this.aoidAreaDbcTextBox);
			this.Controls.Add(this.aoidStreetLabel);
			this.Controls.Add(this.aoidStreetDbcTextBox);
			this.Controls.Add(this.houseidLabel);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.GARguid);
			this.Controls.Add(this.houseidDbcTextBox);
			this.Controls.Add(this.regionLabel);
			this.Controls.Add(this.areaNameLabel);
			this.Controls.Add(this.areaNameDbcTextBox);
			this.Controls.Add(this.prefixAreaLabel);
			this.Controls.Add(this.prefixAreaDbcTextBox);
			this.Controls.Add(this.streetNameLabel);
			this.Controls.Add(this.streetNameDbcTextBox);
			this.Controls.Add(this.prefixStreetLabel);
			this.Controls.Add(this.prefixStreetDbcTextBox);
			this.Controls.Add(this.flatdbcTextBox);
			this.Controls.Add(this.structdbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(646, 253);
			this.MinimumSize = new System.Drawing.Size(646, 253);
			this.Name = "FrmoaddressForm";
			this.Size = new System.Drawing.Size(646, 253);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Designer-created controls. The label and box fields are bound or laid out by
		/// InitializeComponent and CustomInitControls.
		/// </summary>
		private System.Windows.Forms.Label aoidAreaLabel;
		private System.Windows.Forms.Label aoidStreetLabel;
		private System.Windows.Forms.Label houseidLabel;
		private System.Windows.Forms.Label regionLabel;
		private System.Windows.Forms.Label areaNameLabel;
		private System.Windows.Forms.Label prefixAreaLabel;
		private System.Windows.Forms.Label streetNameLabel;
		private System.Windows.Forms.Label prefixStreetLabel;
		private PriteTra.UI.DbcTextBox aoidAreaDbcTextBox;
		private PriteTra.UI.DbcTextBox aoidStreetDbcTextBox;
		private PriteTra.UI.DbcTextBox houseidDbcTextBox;
		private PriteTra.UI.DbcTextBox areaNameDbcTextBox;
		private PriteTra.UI.DbcTextBox prefixAreaDbcTextBox;
		private PriteTra.UI.DbcTextBox streetNameDbcTextBox;
		private PriteTra.UI.DbcTextBox prefixStreetDbcTextBox;
		private PriteTra.UI.DbcTextBox houseDbcTextBox;
		/// <summary>
		/// The three FIAS link boxes have both OnEdited and OnSelecting wired in
		/// InitializeComponent, forming the settlement-street-house chain.
		/// </summary>
		private PriteTra.UI.VCLibLinkBox FIASCityVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox FIASStreetVcLibLinkBox;
		private PriteTra.UI.VCLibLinkBox FIASHouseVcLibLinkBox;
		/// <summary>
		/// The region box has only OnEdited wired. Its lookup gets no hidden filter here.
		/// </summary>
		private VCLibLinkBox regionvcLibLinkBox;
		private System.Windows.Forms.Label GARguid;
		/// <summary>
		/// Bound to the GAR identifier, which FIASCityVCLibLinkBox_OnEdited sets from the
		/// settlement's AOGUID.
		/// </summary>
		private DbcTextBox GARguidTextBox;
		private System.Windows.Forms.Label label1;
		private DbcTextBox buildingdbcTextBox;
		private System.Windows.Forms.Label label2;
		private DbcTextBox structdbcTextBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private DbcTextBox flatdbcTextBox;
	}
}
