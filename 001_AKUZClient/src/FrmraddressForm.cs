/*
 * Edits an FRMR_address object in a WinForms panel: text boxes and link boxes are bound to its
 * attributes, and the three FIAS pickers form a chain from settlement to street to house. Before
 * each list opens, its OnSelecting handler sets a hidden filter built from the level above. After
 * a pick, its OnEdited handler copies GUIDs and names into the read-only text fields, clears every
 * lower level and calls RefreshData. Changing the region clears the whole FIAS chain. Several
 * edits also mark the address link on an enclosing FRMR_person_address as edited.
 */
#region

using System;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using FIAS.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.WinForms.Controls;
using System.Collections.Generic;

#endregion

namespace AKUZ.Client
{
    public class FrmraddressForm : AKUZDataForm
    {
        /// <summary>
        /// Direct cast on every access, so if DataObjectAtPath is not an FRMR_address the handlers
        /// below throw InvalidCastException.
        /// </summary>
        private FRMR_address Frmraddress
        {
            get { return (FRMR_address)DataObjectAtPath; }
        }

        /// <summary>
        /// Binds each control to its attribute path. The extra OnEdited subscriptions here add to
        /// the handlers attached in InitializeComponent, so both run on an edit.
        /// </summary>
        protected override void CustomInitControls()
        {
            GARguidTextBox.SetDataPath(FRMR_address.siaGARguid);
            Connect(GARguidTextBox);


            aoidAreaDbcTextBox.SetDataPath(FRMR_address.siaaoidArea);
            Connect(aoidAreaDbcTextBox);

            aoidStreetDbcTextBox.SetDataPath(FRMR_address.siaaoidStreet);
            Connect(aoidStreetDbcTextBox);

            houseidDbcTextBox.SetDataPath(FRMR_address.siahouseid);
            Connect(houseidDbcTextBox);

            regionIdAKUZNumBox.SetDataPath(FRMR_address.siaregion);
            Connect(regionIdAKUZNumBox);

            regionvcLibLinkBox.SetDataPath(FRMR_address.sipregionObj);
            Connect(regionvcLibLinkBox);
            regionvcLibLinkBox.OnEdited += FrmraddressForm_OnEdited;
            // The picked region object must carry siaIdEHR, because RegionVcLibLinkBox_OnEdited
            // reads that attribute through the dictionary to fill the numeric region field.
            regionvcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_J5PHS5F9RA.siaIdEHR);
            regionvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
            regionvcLibLinkBox.FetchAttributes.Add(EHR_RUS_J5PHS5F9RA.siaNameEHR);
            regionvcLibLinkBox.FetchAttributes.Add(BaseObject.SSDisplayName);

            areaNameDbcTextBox.SetDataPath(FRMR_address.siaareaName);
            Connect(areaNameDbcTextBox);

            prefixAreaDbcTextBox.SetDataPath(FRMR_address.siaprefixArea);
            Connect(prefixAreaDbcTextBox);

            streetNameDbcTextBox.SetDataPath(FRMR_address.siastreetName);
            Connect(streetNameDbcTextBox);

            prefixStreetDbcTextBox.SetDataPath(FRMR_address.siaprefixStreet);
            Connect(prefixStreetDbcTextBox);

            houseDbcTextBox.SetDataPath(FRMR_address.siahouse);
            Connect(houseDbcTextBox);

            FlatDbcTextBox.SetDataPath(FRMR_address.siaflat);
            Connect(FlatDbcTextBox);
            FlatDbcTextBox.OnEdited += FrmraddressForm_OnEdited;

            FIASCityVCLibLinkBox.SetDataPath(FRMR_address.sipFIASCity);
            Connect(FIASCityVCLibLinkBox);
            // AOGUID, SHORTNAME and FORMALNAME are fetched because the city handler copies them
            // into aoidArea, prefixArea and areaName. The street filter also reads the city's
            // AOGUID.
            FIASCityVCLibLinkBox.FetchAttributes = new PathsCollection { ADDROBJ.siaAOGUID, ADDROBJ.siaSHORTNAME, ADDROBJ.siaFORMALNAME, Step.SSDisplayName, ADDROBJ.siaAOID };
            FIASCityVCLibLinkBox.SetSearchAndDisplayPath(new Path(BaseObject.SSDisplayName));
            FIASCityVCLibLinkBox.OnEdited += FrmraddressForm_OnEdited;

            FIASStreetVcLibLinkBox.SetDataPath(FRMR_address.sipFIASStreet);
            Connect(FIASStreetVcLibLinkBox);
            FIASStreetVcLibLinkBox.FetchAttributes = new PathsCollection { ADDROBJ.siaAOGUID, ADDROBJ.siaSHORTNAME, ADDROBJ.siaFORMALNAME, Step.SSDisplayName, ADDROBJ.siaAOID };
            FIASCityVCLibLinkBox.SetSearchAndDisplayPath(new Path(BaseObject.SSDisplayName));
            FIASStreetVcLibLinkBox.OnEdited += FrmraddressForm_OnEdited;

            FIASHouseVcLibLinkBox.SetDataPath(FRMR_address.sipFIASHouse);
            Connect(FIASHouseVcLibLinkBox);
            // HouseNum, BUILDNUM and StrucNum feed the house text built in
            // FIASHouseVcLibLinkBox_OnEdited.
            FIASHouseVcLibLinkBox.FetchAttributes = new PathsCollection { HOUSE.siaHouseNum, HOUSE.siaBUILDNUM, HOUSE.siaStrucNum, Step.SSDisplayName, HOUSE.siaHouseID };
            FIASCityVCLibLinkBox.SetSearchAndDisplayPath(new Path(BaseObject.SSDisplayName));
            FIASHouseVcLibLinkBox.OnEdited += FrmraddressForm_OnEdited;
            
        }

        /// <summary>
        /// Copies the picked settlement into the area fields, or clears them when the pick was
        /// removed. Street and house are cleared in both cases because they are only valid under
        /// the settlement they were picked for.
        /// </summary>
        private void FIASCityVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            ADDROBJ addrobj = Frmraddress.GetAttribute(FRMR_address.sipFIASCity) as ADDROBJ;
            if (addrobj == null)
            {
                Frmraddress.aoidArea.IsNull = true;
                Frmraddress.prefixArea.Value = null;
                Frmraddress.areaName.Value = null;
            }
            else
            {
                Frmraddress.aoidArea.Value = addrobj.AOGUID.Value.ToString();
                Frmraddress.prefixArea.Value = addrobj.SHORTNAME.Value;
                Frmraddress.areaName.Value = addrobj.FORMALNAME.Value;
            }
            // GARguid is written only when a settlement is picked. Clearing the pick leaves the
            // previous GARguid in place.
            if (addrobj != null)
            {
                Frmraddress.GARguid.Value = addrobj.AOGUID.Value.ToString();
            }

            // The street and house links are set to null along with their text fields, so the next
            // street search starts from the new settlement.
            Frmraddress.aoidStreet.IsNull = true;
            Frmraddress.prefixStreet.IsNull = true;
            Frmraddress.streetName.IsNull = true;
            Frmraddress.SetAttribute(FRMR_address.sipFIASStreet, null);

            Frmraddress.houseid.IsNull = true;
            Frmraddress.house.IsNull = true;
            Frmraddress.SetAttribute(FRMR_address.sipFIASHouse, null);

            
            // Redraws the bound controls from the object after the attributes were changed in
            // code.
            RefreshData();
        }
        /// <summary>
        /// Works like the city handler one level down. It fills the street fields from the picked
        /// ADDROBJ and clears only the house level, leaving the settlement untouched.
        /// </summary>
        private void FIASStreetVcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            ADDROBJ addrobj = Frmraddress.GetAttribute(FRMR_address.sipFIASStreet) as ADDROBJ;
            if (addrobj == null)
            {
                Frmraddress.aoidStreet.IsNull = true;
                Frmraddress.prefixStreet.Value = null;
                Frmraddress.streetName.Value = null;
            }
            else
            {
                Frmraddress.aoidStreet.Value = addrobj.AOGUID.Value.ToString();
                Frmraddress.prefixStreet.Value = addrobj.SHORTNAME.Value;
                Frmraddress.streetName.Value = addrobj.FORMALNAME.Value;
            }

            Frmraddress.houseid.IsNull = true;
            Frmraddress.house.IsNull = true;
            Frmraddress.SetAttribute(FRMR_address.sipFIASHouse, null);

            

            RefreshData();
        }

        /// <summary>
        /// Stores the house GUID and builds the house text from the non-empty parts, each with its
        /// letter prefix and separated by single spaces. Example: HouseNum "12", empty BUILDNUM,
        /// StrucNum "3" gives "д12 с3". With no parts the text is an empty string, not null.
        /// </summary>
        private void FIASHouseVcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            HOUSE house = Frmraddress.GetAttribute(FRMR_address.sipFIASHouse) as HOUSE;
            if (house == null)
            {
                Frmraddress.houseid.IsNull = true;
                Frmraddress.house.Value = null;
            }
            else
            {
                Frmraddress.houseid.Value = house.HouseGUID.Value.ToString();
                StringBuilder sb = new StringBuilder();
                if (!house.HouseNum.IsEmpty)
                {
                    sb.Append("д").Append(house.HouseNum.Value);
                }
                if (!house.BUILDNUM.IsEmpty)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(" ");
                    }
                    sb.Append("к").Append(house.BUILDNUM.Value);
                }
                if (!house.StrucNum.IsEmpty)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(" ");
                    }
                    sb.Append("с").Append(house.StrucNum.Value);
                }
                Frmraddress.house.Value = sb.ToString();
            }
            RefreshData();
        }

        /// <summary>
        /// Looks up the sender's Name in the dictionary to learn which FRMR_address attribute to
        /// set and which attribute of the picked object to copy into it. Only "regionvcLibLinkBox"
        /// is registered, so any other sender would throw KeyNotFoundException. Every FIAS-derived
        /// field and link is then cleared because it belonged to the previous region.
        /// </summary>
        private void RegionVcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            var link = sender as VCLibLinkBox;
            if (link != null)
            {
                // link.DataPath is the region object path bound in CustomInitControls.
                var obj = Frmraddress.GetAttribute(link.DataPath) as BaseObject;
                if (obj == null)
                {
                    Frmraddress.SetAttribute(dictionary[link.Name].frmrAttr, null);
                }
                else
                {
                    Frmraddress.SetAttribute(dictionary[link.Name].frmrAttr, obj.GetAttribute(dictionary[link.Name].ehrIdAttr));
                }
                Frmraddress.aoidArea.IsNull = true;
                Frmraddress.aoidStreet.IsNull = true;
                Frmraddress.houseid.IsNull = true;
                Frmraddress.areaName.IsNull = true;
                Frmraddress.prefixArea.IsNull = true;
                Frmraddress.streetName.IsNull = true;
                Frmraddress.prefixStreet.IsNull = true;
                Frmraddress.house.IsNull = true;

                Frmraddress.SetAttribute(FRMR_address.sipFIASCity, null);
                Frmraddress.SetAttribute(FRMR_address.sipFIASStreet, null);
                Frmraddress.SetAttribute(FRMR_address.sipFIASHouse, null);
                RefreshData();
            }
        }
        /// <summary>
        /// Limits the settlement list to the current region code, left-padded to two digits to
        /// match REGIONCODE: "5" becomes "05", and "77" is unchanged. A null code is passed to
        /// ConstOperand as null. The second criterion requires LIVESTATUS to be choice value 1.
        /// </summary>
        private void FIASCityVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            string str = Frmraddress.GetAttributeAsString(FRMR_address.siaregion);
            if (str != null)
            {
                if (str.Length == 1)
                {
                    str = "0" + str;
                }
            }

            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(ADDROBJ.siaREGIONCODE), new ConstOperand(str)));
            criteria.Add(new Criterion(new Path(ADDROBJ.sichLIVESTATUS), new ChoiceOperand(1, "FIAS.ADDROBJ", "LIVESTATUS")));
            FIASCityVCLibLinkBox.HiddenFilter = criteria;
        }

        /// <summary>
        /// Shows only objects whose PARENTGUID equals the chosen settlement's AOGUID, read through
        /// the sipFIASCity link, with the same LIVESTATUS criterion as the city filter.
        /// </summary>
        private void FIASStreetVcLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(ADDROBJ.siaPARENTGUID), new ConstOperand(Frmraddress.GetAttribute(new Path(FRMR_address.sipFIASCity, ADDROBJ.siaAOGUID)))));
            criteria.Add(new Criterion(new Path(ADDROBJ.sichLIVESTATUS), new ChoiceOperand(1, "FIAS.ADDROBJ", "LIVESTATUS")));
            FIASStreetVcLibLinkBox.HiddenFilter = criteria;
        }

        /// <summary>
        /// Shows houses that belong to the chosen street's AOGUID and whose EndDate is on or after
        /// today's date from LocalConfiguration.
        /// </summary>
        private void FIASHouseVcLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(HOUSE.siaAOGUID), new ConstOperand(Frmraddress.GetAttribute(new Path(FRMR_address.sipFIASStreet, ADDROBJ.siaAOGUID)))));
            criteria.Add(new Criterion(new Path(HOUSE.siaEndDate), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
            FIASHouseVcLibLinkBox.HiddenFilter = criteria;
        }


        /// <summary>
        /// When this panel sits inside an AKUZDataForm editing an FRMR_person_address, flags that
        /// object's silFrmrAddress field as edited. In any other parent it does nothing.
        /// </summary>
        private void FrmraddressForm_OnEdited(object sender, EventArgs e)
        {
            var person_addressForm = ParentControl as AKUZDataForm;
            if (person_addressForm != null && 
                person_addressForm.DataObject is FRMR_person_address)
            {
                (person_addressForm.DataObject as FRMR_person_address).Fields[FRMR_person_address.silFrmrAddress].WasEdited = true;
            }
        }





        #region WinForms Designer
        public FrmraddressForm()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private DbcTextBox aoidAreaDbcTextBox;
        private DbcTextBox aoidStreetDbcTextBox;
        private DbcTextBox houseidDbcTextBox;
        private DbcTextBox areaNameDbcTextBox;
        private DbcTextBox prefixAreaDbcTextBox;
        private DbcTextBox streetNameDbcTextBox;
        private DbcTextBox prefixStreetDbcTextBox;
        private DbcTextBox houseDbcTextBox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base form
            // release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion // Component Designer generated code
        #endregion

        #region WinForms Designer generated code
        private System.Windows.Forms.Label aoidAreaLabel;
        private System.Windows.Forms.Label aoidStreetLabel;
        private System.Windows.Forms.Label houseidLabel;
        private System.Windows.Forms.Label regionLabel;
        private System.Windows.Forms.Label areaNameLabel;
        private System.Windows.Forms.Label prefixAreaLabel;
        private System.Windows.Forms.Label streetNameLabel;
        private System.Windows.Forms.Label prefixStreetLabel;
        private System.Windows.Forms.Label houseLabel;
        /// <summary>
        /// Each FIAS link box gets its OnEdited and OnSelecting handlers in InitializeComponent
        /// below.
        /// </summary>
        private VCLibLinkBox FIASCityVCLibLinkBox;
        private VCLibLinkBox FIASStreetVcLibLinkBox;
        private VCLibLinkBox FIASHouseVcLibLinkBox;
        private DbcTextBox FlatDbcTextBox;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Read-only, limited to 0 to 100 by the designer settings, and filled by the region link
        /// handler, not typed in.
        /// </summary>
        private AKUZNumBox regionIdAKUZNumBox;
        private VCLibLinkBox regionvcLibLinkBox;
        private DbcTextBox GARguidTextBox;
        private Label GARguid;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.houseLabel = new System.Windows.Forms.Label();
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
            this.FlatDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.regionIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.regionvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.GARguidTextBox = new PriteTra.UI.DbcTextBox();
            this.GARguid = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // aoidAreaLabel
            // 
            this.aoidAreaLabel.AutoSize = true;
            this.aoidAreaLabel.Location = new System.Drawing.Point(12, 65);
            this.aoidAreaLabel.Name = "aoidAreaLabel";
            this.aoidAreaLabel.Size = new System.Drawing.Size(138, 13);
            this.aoidAreaLabel.TabIndex = 0;
            this.aoidAreaLabel.Text = "Населенный пункт ФИАС";
            // 
            // aoidStreetLabel
            // 
            this.aoidStreetLabel.AutoSize = true;
            this.aoidStreetLabel.Location = new System.Drawing.Point(12, 90);
            this.aoidStreetLabel.Name = "aoidStreetLabel";
            this.aoidStreetLabel.Size = new System.Drawing.Size(75, 13);
            this.aoidStreetLabel.TabIndex = 2;
            this.aoidStreetLabel.Text = "Улица ФИАС";
            // 
            // houseidLabel
            // 
            this.houseidLabel.AutoSize = true;
            this.houseidLabel.Location = new System.Drawing.Point(12, 115);
            this.houseidLabel.Name = "houseidLabel";
            this.houseidLabel.Size = new System.Drawing.Size(66, 13);
            this.houseidLabel.TabIndex = 4;
            this.houseidLabel.Text = "Дом ФИАС";
            // 
            // regionLabel
            // 
            this.regionLabel.AutoSize = true;
            this.regionLabel.Location = new System.Drawing.Point(12, 39);
            this.regionLabel.Name = "regionLabel";
            this.regionLabel.Size = new System.Drawing.Size(70, 13);
            this.regionLabel.TabIndex = 6;
            this.regionLabel.Text = "Код региона";
            // 
            // areaNameLabel
            // 
            this.areaNameLabel.AutoSize = true;
            this.areaNameLabel.Location = new System.Drawing.Point(291, 144);
            this.areaNameLabel.Name = "areaNameLabel";
            this.areaNameLabel.Size = new System.Drawing.Size(83, 13);
            this.areaNameLabel.TabIndex = 8;
            this.areaNameLabel.Text = "Наименование";
            // 
            // prefixAreaLabel
            // 
            this.prefixAreaLabel.AutoSize = true;
            this.prefixAreaLabel.Location = new System.Drawing.Point(12, 144);
            this.prefixAreaLabel.Name = "prefixAreaLabel";
            this.prefixAreaLabel.Size = new System.Drawing.Size(114, 13);
            this.prefixAreaLabel.TabIndex = 10;
            this.prefixAreaLabel.Text = "Префикс нас. пункта";
            // 
            // streetNameLabel
            // 
            this.streetNameLabel.AutoSize = true;
            this.streetNameLabel.Location = new System.Drawing.Point(291, 170);
            this.streetNameLabel.Name = "streetNameLabel";
            this.streetNameLabel.Size = new System.Drawing.Size(83, 13);
            this.streetNameLabel.TabIndex = 12;
            this.streetNameLabel.Text = "Наименование";
            // 
            // prefixStreetLabel
            // 
            this.prefixStreetLabel.AutoSize = true;
            this.prefixStreetLabel.Location = new System.Drawing.Point(12, 170);
            this.prefixStreetLabel.Name = "prefixStreetLabel";
            this.prefixStreetLabel.Size = new System.Drawing.Size(87, 13);
            this.prefixStreetLabel.TabIndex = 14;
            this.prefixStreetLabel.Text = "Префикс улицы";
            // 
            // houseLabel
            // 
            this.houseLabel.Location = new System.Drawing.Point(202, 192);
            this.houseLabel.Name = "houseLabel";
            this.houseLabel.Size = new System.Drawing.Size(172, 31);
            this.houseLabel.TabIndex = 16;
            this.houseLabel.Text = "Номер дома, корпуса, строения в формате дX кX сX";
            // 
            // aoidAreaDbcTextBox
            // 
            this.aoidAreaDbcTextBox.ForceReadOnly = true;
            this.aoidAreaDbcTextBox.Location = new System.Drawing.Point(156, 65);
            this.aoidAreaDbcTextBox.Name = "aoidAreaDbcTextBox";
            this.aoidAreaDbcTextBox.Size = new System.Drawing.Size(218, 20);
            this.aoidAreaDbcTextBox.TabIndex = 2;
            // 
            // aoidStreetDbcTextBox
            // 
            this.aoidStreetDbcTextBox.ForceReadOnly = true;
            this.aoidStreetDbcTextBox.Location = new System.Drawing.Point(156, 90);
            this.aoidStreetDbcTextBox.Name = "aoidStreetDbcTextBox";
            this.aoidStreetDbcTextBox.Size = new System.Drawing.Size(218, 20);
            this.aoidStreetDbcTextBox.TabIndex = 4;
            // 
            // houseidDbcTextBox
            // 
            this.houseidDbcTextBox.ForceReadOnly = true;
            this.houseidDbcTextBox.Location = new System.Drawing.Point(156, 115);
            this.houseidDbcTextBox.Name = "houseidDbcTextBox";
            this.houseidDbcTextBox.Size = new System.Drawing.Size(218, 20);
            this.houseidDbcTextBox.TabIndex = 6;
            // 
            // areaNameDbcTextBox
            // 
            this.areaNameDbcTextBox.ForceReadOnly = true;
            this.areaNameDbcTextBox.Location = new System.Drawing.Point(380, 142);
            this.areaNameDbcTextBox.Name = "areaNameDbcTextBox";
            this.areaNameDbcTextBox.Size = new System.Drawing.Size(223, 20);
            this.areaNameDbcTextBox.TabIndex = 9;
            // 
            // prefixAreaDbcTextBox
            // 
            this.prefixAreaDbcTextBox.ForceReadOnly = true;
            this.prefixAreaDbcTextBox.Location = new System.Drawing.Point(156, 142);
            this.prefixAreaDbcTextBox.Name = "prefixAreaDbcTextBox";
            this.prefixAreaDbcTextBox.Size = new System.Drawing.Size(102, 20);
            this.prefixAreaDbcTextBox.TabIndex = 8;
            // 
            // streetNameDbcTextBox
            // 
            this.streetNameDbcTextBox.ForceReadOnly = true;
            this.streetNameDbcTextBox.Location = new System.Drawing.Point(380, 168);
            this.streetNameDbcTextBox.Name = "streetNameDbcTextBox";
            this.streetNameDbcTextBox.Size = new System.Drawing.Size(223, 20);
            this.streetNameDbcTextBox.TabIndex = 11;
            // 
            // prefixStreetDbcTextBox
            // 
            this.prefixStreetDbcTextBox.ForceReadOnly = true;
            this.prefixStreetDbcTextBox.Location = new System.Drawing.Point(156, 168);
            this.prefixStreetDbcTextBox.Name = "prefixStreetDbcTextBox";
            this.prefixStreetDbcTextBox.Size = new System.Drawing.Size(102, 20);
            this.prefixStreetDbcTextBox.TabIndex = 10;
            // 
            // houseDbcTextBox
            // 
            this.houseDbcTextBox.ForceReadOnly = true;
            this.houseDbcTextBox.Location = new System.Drawing.Point(380, 195);
            this.houseDbcTextBox.Name = "houseDbcTextBox";
            this.houseDbcTextBox.Size = new System.Drawing.Size(223, 20);
            this.houseDbcTextBox.TabIndex = 12;
            // 
            // FIASCityVCLibLinkBox
            // 
            this.FIASCityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FIASCityVCLibLinkBox.EnteredText = "";
            this.FIASCityVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIASCityVCLibLinkBox.Location = new System.Drawing.Point(380, 65);
            this.FIASCityVCLibLinkBox.Name = "FIASCityVCLibLinkBox";
            this.FIASCityVCLibLinkBox.Size = new System.Drawing.Size(223, 20);
            this.FIASCityVCLibLinkBox.TabIndex = 3;
            this.FIASCityVCLibLinkBox.OnEdited += new System.EventHandler(this.FIASCityVCLibLinkBox_OnEdited);
            this.FIASCityVCLibLinkBox.OnSelecting += new System.EventHandler(this.FIASCityVCLibLinkBox_OnSelecting);
            // 
            // FIASStreetVcLibLinkBox
            // 
            this.FIASStreetVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FIASStreetVcLibLinkBox.EnteredText = "";
            this.FIASStreetVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIASStreetVcLibLinkBox.Location = new System.Drawing.Point(380, 90);
            this.FIASStreetVcLibLinkBox.Name = "FIASStreetVcLibLinkBox";
            this.FIASStreetVcLibLinkBox.Size = new System.Drawing.Size(223, 20);
            this.FIASStreetVcLibLinkBox.TabIndex = 5;
            this.FIASStreetVcLibLinkBox.OnEdited += new System.EventHandler(this.FIASStreetVcLibLinkBox_OnEdited);
            this.FIASStreetVcLibLinkBox.OnSelecting += new System.EventHandler(this.FIASStreetVcLibLinkBox_OnSelecting);
            // 
            // FIASHouseVcLibLinkBox
            // 
            this.FIASHouseVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FIASHouseVcLibLinkBox.EnteredText = "";
            this.FIASHouseVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIASHouseVcLibLinkBox.Location = new System.Drawing.Point(380, 115);
            this.FIASHouseVcLibLinkBox.Name = "FIASHouseVcLibLinkBox";
            this.FIASHouseVcLibLinkBox.Size = new System.Drawing.Size(223, 20);
            this.FIASHouseVcLibLinkBox.TabIndex = 7;
            this.FIASHouseVcLibLinkBox.OnEdited += new System.EventHandler(this.FIASHouseVcLibLinkBox_OnEdited);
            this.FIASHouseVcLibLinkBox.OnSelecting += new System.EventHandler(this.FIASHouseVcLibLinkBox_OnSelecting);
            // 
            // FlatDbcTextBox
            // 
            this.FlatDbcTextBox.Location = new System.Drawing.Point(380, 221);
            this.FlatDbcTextBox.Name = "FlatDbcTextBox";
            this.FlatDbcTextBox.Size = new System.Drawing.Size(223, 20);
            this.FlatDbcTextBox.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(319, 223);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Квартира";
            // 
            // regionIdAKUZNumBox
            // 
            this.regionIdAKUZNumBox.Editing = false;
            this.regionIdAKUZNumBox.ForceReadOnly = true;
            this.regionIdAKUZNumBox.Location = new System.Drawing.Point(156, 39);
            this.regionIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.regionIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.regionIdAKUZNumBox.Name = "regionIdAKUZNumBox";
            this.regionIdAKUZNumBox.Size = new System.Drawing.Size(51, 20);
            this.regionIdAKUZNumBox.TabIndex = 0;
            // 
            // regionvcLibLinkBox
            // 
            this.regionvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.regionvcLibLinkBox.EnteredText = "";
            this.regionvcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.regionvcLibLinkBox.Location = new System.Drawing.Point(227, 39);
            this.regionvcLibLinkBox.Name = "regionvcLibLinkBox";
            this.regionvcLibLinkBox.Size = new System.Drawing.Size(376, 20);
            this.regionvcLibLinkBox.TabIndex = 1;
            this.regionvcLibLinkBox.OnEdited += new System.EventHandler(this.RegionVcLibLinkBox_OnEdited);
            // 
            // GARguidTextBox
            // 
            this.GARguidTextBox.ForceReadOnly = true;
            this.GARguidTextBox.Location = new System.Drawing.Point(227, 11);
            this.GARguidTextBox.Name = "GARguidTextBox";
            this.GARguidTextBox.Size = new System.Drawing.Size(218, 20);
            this.GARguidTextBox.TabIndex = 17;
            // 
            // GARguid
            // 
            this.GARguid.AutoSize = true;
            this.GARguid.Location = new System.Drawing.Point(12, 14);
            this.GARguid.Name = "GARguid";
            this.GARguid.Size = new System.Drawing.Size(209, 13);
            this.GARguid.TabIndex = 18;
            this.GARguid.Text = "Идентификатор объекта адреса по ГАР";
            // 
            // FrmraddressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GARguidTextBox);
            this.Controls.Add(this.GARguid);
            this.Controls.Add(this.regionIdAKUZNumBox);
            this.Controls.Add(this.regionvcLibLinkBox);
            this.Controls.Add(this.FIASHouseVcLibLinkBox);
            this.Controls.Add(this.FIASStreetVcLibLinkBox);
            this.Controls.Add(this.FIASCityVCLibLinkBox);
            this.Controls.Add(this.aoidAreaLabel);
            this.Controls.Add(this.aoidAreaDbcTextBox);
            this.Controls.Add(this.aoidStreetLabel);
            this.Controls.Add(this.aoidStreetDbcTextBox);
            this.Controls.Add(this.houseidLabel);
            this.Controls.Add(this.houseidDbcTextBox);
            this.Controls.Add(this.regionLabel);
            this.Controls.Add(this.areaNameLabel);
            this.Controls.Add(this.areaNameDbcTextBox);
            this.Controls.Add(this.prefixAreaLabel);
            this.Controls.Add(this.prefixAreaDbcTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.streetNameLabel);
            this.Controls.Add(this.FlatDbcTextBox);
            this.Controls.Add(this.streetNameDbcTextBox);
            this.Controls.Add(this.prefixStreetLabel);
            this.Controls.Add(this.prefixStreetDbcTextBox);
            this.Controls.Add(this.houseLabel);
            this.Controls.Add(this.houseDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(610, 218);
            this.Name = "FrmraddressForm";
            this.Size = new System.Drawing.Size(610, 252);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Keys must equal the control Name values assigned in InitializeComponent, because
        /// RegionVcLibLinkBox_OnEdited looks them up by link.Name.
        /// </summary>
        private static Dictionary<string, LinkInfo> dictionary = new Dictionary<string, LinkInfo>()
        {
            {"regionvcLibLinkBox" ,new LinkInfo{ frmrAttr = FRMR_address.siaregion, ehrIdAttr = EHR_RUS_J5PHS5F9RA.siaIdEHR  }},
        };
        /// <summary>
        /// Pairs the FRMR_address attribute to write (frmrAttr) with the attribute read from the
        /// picked linked object (ehrIdAttr).
        /// </summary>
        private struct LinkInfo
        {
            public StepString frmrAttr;
            public StepString ehrIdAttr;
        }
    }

    

    
}
