/*
 * Binds a STATE_ADDRESS object's KladrCode, Street, District and City attributes to one read-only
 * text box and three link boxes, and keeps those attributes consistent as the user edits.
 * CustomInitControls sets each control's data path and the attributes to fetch with a picked
 * object, then connects the control to the form. Each OnEdited handler rewrites the dependent
 * attributes on the shared StateAddress object and refreshes the other controls: a picked street
 * fills in its city and district, while a picked city or district clears the levels below it. The
 * OnSelecting handlers narrow the street and district lookups to the current district or city just
 * before a list is shown.
 */
namespace AKUZ.Client
{
    #region <Using directives>

    // basic
    using System;
    using System.Windows.Forms;

    using System.Drawing;
    using PriteTra.Expression;
    using PriteTra.Common;
    using PriteTra.UI;
    using PriteTra.UI.Common;

    // specified
    using AKUZ.Entities;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    #endregion

    public class StateAddressForm : AKUZDataForm
    {
        /// <summary>
        /// The FetchAttributes lists load each picked street's code and its district and city (name
        /// and code), and each picked district's code and city. StreetVCLibLinkBox_OnEdited and
        /// DistrictVCLibLinkBox_OnEdited read these through Street.City, Street.District,
        /// District.City and the Code values.
        /// </summary>
        protected override void CustomInitControls()
        {
            KladrCodeDbcTextBox.SetDataPath(STATE_ADDRESS.siaKladrCode);
            // The box has ForceReadOnly set in InitializeComponent, so its value is written by the
            // OnEdited handlers below.
            this.Connect(KladrCodeDbcTextBox);

            StreetVCLibLinkBox.SetDataPath(STATE_ADDRESS.sipStreet);
            StreetVCLibLinkBox.FetchAttributes = new PathsCollection(new Path(STREET.siaCode));
            StreetVCLibLinkBox.FetchAttributes.Add(new Path(STREET.sipDistrict, BaseObject.SSDisplayName));
            StreetVCLibLinkBox.FetchAttributes.Add(new Path(STREET.sipDistrict, DISTRICT.siaCode));
            StreetVCLibLinkBox.FetchAttributes.Add(new Path(STREET.sipCity, BaseObject.SSDisplayName));
            StreetVCLibLinkBox.FetchAttributes.Add(new Path(STREET.sipCity, CITY.siaCode));
            this.Connect(StreetVCLibLinkBox);

            DistrictVCLibLinkBox.SetDataPath(STATE_ADDRESS.sipDistrict);
            DistrictVCLibLinkBox.FetchAttributes = new PathsCollection(new Path(DISTRICT.siaCode));
            DistrictVCLibLinkBox.FetchAttributes.Add(new Path(DISTRICT.sipCity, BaseObject.SSDisplayName));
            DistrictVCLibLinkBox.FetchAttributes.Add(new Path(DISTRICT.sipCity, CITY.siaCode));
            this.Connect(DistrictVCLibLinkBox);

            CityVCLibLinkBox.SetDataPath(STATE_ADDRESS.sipCity);
            CityVCLibLinkBox.FetchAttributes =
                new PathsCollection(new Path(CITY.siaCode));
            this.Connect(CityVCLibLinkBox);

            // When bit 65536 of LpuSettings.Preferences is set, the street and city lookups get an
            // ActualStatus filter with choice 0. The street filter also carries a criterion
            // comparing the code with a null constant, with the flag true.
            // StreetVCLibLinkBox_OnSelecting replaces HiddenFilter, so it rebuilds the same street
            // filter on each selection.
            if ((AKUZ.Entities.LocalConfiguration.LpuSettings.Preferences.Value & 65536) > 0)
            {
                StreetVCLibLinkBox.HiddenFilter = new Criteria
                {
                    new Criterion(STREET.siaCode, new ConstOperand((ConstOperand)null), true),
                    new Criterion(STREET.sichActualStatus, new ChoiceOperand(0, "AKUZ.STREET", "ActualStatus"))
                };

                CityVCLibLinkBox.HiddenFilter = new Criterion(CITY.sichActualStatus, new ChoiceOperand(0, "AKUZ.CITY", "ActualStatus"));
            }
        }

        #region <STREET related>

        /// <summary>
        /// With no street, KladrCode falls back to the district's code, or else to the city's code.
        /// In that fallback, an empty city is first filled from LocalConfiguration.UserCity. With a
        /// street, the code, city and district are all taken from it. For example, clearing the
        /// street with no district and no city sets City to UserCity and KladrCode to its code, or
        /// to null if UserCity is null.
        /// </summary>
        private void StreetVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (StateAddress.Street == null)
            {
                if (StateAddress.District != null)
                {
                    StateAddress.KladrCode.Value = StateAddress.District.Code.Value;
                }
                else
                {
                    CITY city = StateAddress.City ?? LocalConfiguration.UserCity;
                    StateAddress.City = city;
                    StateAddress.KladrCode.Value = city == null ? null : city.Code.Value;
                }
            }
            else
            {
                StateAddress.KladrCode.Value = StateAddress.Street.Code.Value;
                StateAddress.City = StateAddress.Street.City;
                StateAddress.District = StateAddress.Street.District;
            }

            // These controls are refreshed because their attributes were changed in code rather
            // than through the controls themselves.
            KladrCodeDbcTextBox.RefreshData();
            DistrictVCLibLinkBox.RefreshData();
            CityVCLibLinkBox.RefreshData();
        }

        #endregion

        #region <CITY related>

        /// <summary>
        /// Picking or clearing a city drops the street and district first, since they may belong to
        /// the old city. KladrCode then becomes the new city's code, or null when the city is
        /// cleared.
        /// </summary>
        private void CityVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            StateAddress.Street = null;
            StateAddress.District = null;

            if (StateAddress.City == null)
            {
                StateAddress.KladrCode.Value = null;
            }
            else
            {
                StateAddress.KladrCode.Value = StateAddress.City.Code.Value;
            }

            KladrCodeDbcTextBox.RefreshData();
            StreetVCLibLinkBox.RefreshData();
            DistrictVCLibLinkBox.RefreshData();
        }

        #endregion

        #region <DISTRICT related>

        /// <summary>
        /// The street list is restricted by the most specific parent that is set: the district, or
        /// else the city. With neither set, no hidden filter is applied, and a PreferredFilter on
        /// UserCity is set instead.
        /// </summary>
        private void StreetVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (StateAddress.District != null)
            {
                StreetVCLibLinkBox.HiddenFilter = new Criterion(STREET.sipDistrict, new BaseObjectOperand(StateAddress.District));
                StreetVCLibLinkBox.PreferredFilter = null;
            }
            else if (StateAddress.City != null)
            {
                StreetVCLibLinkBox.HiddenFilter = new Criterion(STREET.sipCity, new BaseObjectOperand(StateAddress.City));
                StreetVCLibLinkBox.PreferredFilter = null;
            }
            else
            {
                StreetVCLibLinkBox.HiddenFilter = null;
                StreetVCLibLinkBox.PreferredFilter = new Criterion(STREET.sipCity, new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.UserCity));
            }

            // The parent filter chosen above is appended to the status filter, so it must be
            // assigned before this block. Without this step, the assignment above would drop the
            // filter set in CustomInitControls.
            if ((AKUZ.Entities.LocalConfiguration.LpuSettings.Preferences.Value & 65536) > 0)
            {
                Criteria filter = new Criteria
                {
                    new Criterion(STREET.siaCode, new ConstOperand((ConstOperand)null), true),
                    new Criterion(STREET.sichActualStatus, new ChoiceOperand(0, "AKUZ.STREET", "ActualStatus"))
                };
                if (StreetVCLibLinkBox.HiddenFilter != null)
                    filter.Add(StreetVCLibLinkBox.HiddenFilter);
                StreetVCLibLinkBox.HiddenFilter = filter;
            }
        }
        /// <summary>
        /// Changing the district always clears the street. A chosen district also sets City to the
        /// district's city and KladrCode to the district's code. Clearing the district leaves City
        /// as it is and falls back to the city's code, or to null when there is no city.
        /// </summary>
        private void DistrictVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            StateAddress.Street = null;

            if (StateAddress.District == null)
            {
                if (StateAddress.City == null)
                {
                    StateAddress.KladrCode.Value = null;
                }
                else
                {
                    StateAddress.KladrCode.Value = StateAddress.City.Code.Value;
                }
            }
            else
            {
                StateAddress.City = StateAddress.District.City;
                StateAddress.KladrCode.Value = StateAddress.District.Code.Value;
            }

            KladrCodeDbcTextBox.RefreshData();
            StreetVCLibLinkBox.RefreshData();
            CityVCLibLinkBox.RefreshData();
        }

        /// <summary>
        /// The district list is limited to the current city. With no city, a PreferredFilter on
        /// UserCity is set instead.
        /// </summary>
        private void DistrictVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (StateAddress.City != null)
            {
                DistrictVCLibLinkBox.HiddenFilter = new Criterion(DISTRICT.sipCity, new BaseObjectOperand(StateAddress.City));
                DistrictVCLibLinkBox.PreferredFilter = null;
            }
            else
            {
                DistrictVCLibLinkBox.HiddenFilter = null;
                DistrictVCLibLinkBox.PreferredFilter = new Criterion(DISTRICT.sipCity, new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.UserCity));
            }
        }

        #endregion

        #region <Implementation>

        /// <summary>
        /// Designer components are disposed only when disposing is true, and then the base Dispose
        /// is called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every handler reads and writes through this cast of DataObjectAtPath. A non-null bound
        /// object of another type makes the cast throw.
        /// </summary>
        private AKUZ.Entities.STATE_ADDRESS StateAddress { get { return (STATE_ADDRESS)DataObjectAtPath; } }

        #endregion

        #region <Controls initialization>

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox CityVCLibLinkBox;
        private PriteTra.UI.DbcTextBox KladrCodeDbcTextBox;
        private PriteTra.UI.VCLibLinkBox StreetVCLibLinkBox;
        private System.Windows.Forms.Label CityLabel;
        private System.Windows.Forms.Label KladrCodeLabel;
        private System.Windows.Forms.Label StreetLabel;
        private System.Windows.Forms.Label DistrictLabel;
        private PriteTra.UI.VCLibLinkBox DistrictVCLibLinkBox;


        public StateAddressForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This designer layout wires the OnEdited and OnSelecting handlers above. It also wraps
        /// the base form's errorProvider in BeginInit/EndInit around the layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.CityLabel = new System.Windows.Forms.Label();
            this.KladrCodeLabel = new System.Windows.Forms.Label();
            this.StreetLabel = new System.Windows.Forms.Label();
            this.CityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.KladrCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.StreetVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DistrictLabel = new System.Windows.Forms.Label();
            this.DistrictVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CityLabel
            // 
            this.CityLabel.AutoSize = true;
            this.CityLabel.Location = new System.Drawing.Point(2, 76);
            this.CityLabel.Name = "CityLabel";
            this.CityLabel.Size = new System.Drawing.Size(64, 13);
            this.CityLabel.TabIndex = 3;
            this.CityLabel.Text = "Нас. пункт:";
            // 
            // KladrCodeLabel
            // 
            this.KladrCodeLabel.AutoSize = true;
            this.KladrCodeLabel.Location = new System.Drawing.Point(2, 3);
            this.KladrCodeLabel.Name = "KladrCodeLabel";
            this.KladrCodeLabel.Size = new System.Drawing.Size(70, 13);
            this.KladrCodeLabel.TabIndex = 0;
            this.KladrCodeLabel.Text = "Код КЛАДР:";
            // 
            // StreetLabel
            // 
            this.StreetLabel.AutoSize = true;
            this.StreetLabel.Location = new System.Drawing.Point(2, 28);
            this.StreetLabel.Name = "StreetLabel";
            this.StreetLabel.Size = new System.Drawing.Size(42, 13);
            this.StreetLabel.TabIndex = 1;
            this.StreetLabel.Text = "Улица:";
            // 
            // CityVCLibLinkBox
            // 
            this.CityVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CityVCLibLinkBox.EnteredText = "";
            this.CityVCLibLinkBox.Location = new System.Drawing.Point(78, 76);
            this.CityVCLibLinkBox.Name = "CityVCLibLinkBox";
            this.CityVCLibLinkBox.Size = new System.Drawing.Size(220, 20);
            this.CityVCLibLinkBox.TabIndex = 7;
            this.CityVCLibLinkBox.OnEdited += new System.EventHandler(this.CityVCLibLinkBox_OnEdited);
            // 
            // KladrCodeDbcTextBox
            // 
            this.KladrCodeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.KladrCodeDbcTextBox.ForceReadOnly = true;
            this.KladrCodeDbcTextBox.Location = new System.Drawing.Point(78, 3);
            this.KladrCodeDbcTextBox.Name = "KladrCodeDbcTextBox";
            this.KladrCodeDbcTextBox.Size = new System.Drawing.Size(220, 20);
            this.KladrCodeDbcTextBox.TabIndex = 4;
            this.KladrCodeDbcTextBox.TabStop = false;
            // 
            // StreetVCLibLinkBox
            // 
            this.StreetVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.StreetVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StreetVCLibLinkBox.EnteredText = "";
            this.StreetVCLibLinkBox.Location = new System.Drawing.Point(78, 28);
            this.StreetVCLibLinkBox.Name = "StreetVCLibLinkBox";
            this.StreetVCLibLinkBox.Size = new System.Drawing.Size(220, 20);
            this.StreetVCLibLinkBox.TabIndex = 5;
            this.StreetVCLibLinkBox.OnEdited += new System.EventHandler(this.StreetVCLibLinkBox_OnEdited);
            this.StreetVCLibLinkBox.OnSelecting += new System.EventHandler(this.StreetVCLibLinkBox_OnSelecting);
            // 
            // DistrictLabel
            // 
            this.DistrictLabel.AutoSize = true;
            this.DistrictLabel.Location = new System.Drawing.Point(2, 52);
            this.DistrictLabel.Name = "DistrictLabel";
            this.DistrictLabel.Size = new System.Drawing.Size(79, 13);
            this.DistrictLabel.TabIndex = 2;
            this.DistrictLabel.Text = "Район города:";
            // 
            // DistrictVCLibLinkBox
            // 
            this.DistrictVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DistrictVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DistrictVCLibLinkBox.EnteredText = "";
            this.DistrictVCLibLinkBox.Location = new System.Drawing.Point(78, 52);
            this.DistrictVCLibLinkBox.Name = "DistrictVCLibLinkBox";
            this.DistrictVCLibLinkBox.Size = new System.Drawing.Size(220, 20);
            this.DistrictVCLibLinkBox.TabIndex = 6;
            this.DistrictVCLibLinkBox.OnEdited += new System.EventHandler(this.DistrictVCLibLinkBox_OnEdited);
            this.DistrictVCLibLinkBox.OnSelecting += new System.EventHandler(this.DistrictVCLibLinkBox_OnSelecting);
            // 
            // StateAddressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DistrictVCLibLinkBox);
            this.Controls.Add(this.CityVCLibLinkBox);
            this.Controls.Add(this.KladrCodeDbcTextBox);
            this.Controls.Add(this.DistrictLabel);
            this.Controls.Add(this.StreetVCLibLinkBox);
            this.Controls.Add(this.CityLabel);
            this.Controls.Add(this.KladrCodeLabel);
            this.Controls.Add(this.StreetLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(299, 100);
            this.Name = "StateAddressForm";
            this.Size = new System.Drawing.Size(299, 100);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
