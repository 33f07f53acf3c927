/*
 * Binds the House, Block and Flat attributes of a STATE_ADDRESS_HOUSE object to three text boxes,
 * alongside an explanatory label whose text comes from the form's resources. CustomInitControls
 * sets each box's data path and connects it to the form, and no code in this class changes the
 * values.
 */
namespace AKUZ.Client
{
    #region <Using directives>

    // basic
    using System.Text;
    using System.Windows.Forms;

    using System.Data;
    using System.Drawing;
    using PriteTra.Common;
    using PriteTra.UI.Common;

    // specified
    using AKUZ.Entities;
    using PriteTra.UI;

    #endregion

    public class StateAddressHouseForm : AKUZDataForm
    {
        /// <summary>
        /// Each box is given its attribute path before Connect, the same order StateAddressForm
        /// uses.
        /// </summary>
        protected override void CustomInitControls()
        {
            HouseDbcTextBox.SetDataPath(STATE_ADDRESS_HOUSE.siaHouse);
            this.Connect(HouseDbcTextBox);

            BlockDbcTextBox.SetDataPath(STATE_ADDRESS_HOUSE.siaBlock);
            this.Connect(BlockDbcTextBox);

            FlatDbcTextBox.SetDataPath(STATE_ADDRESS_HOUSE.siaFlat);
            this.Connect(FlatDbcTextBox);
        }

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

        private AKUZ.Entities.STATE_ADDRESS_HOUSE StateAddressHouse { get { return (STATE_ADDRESS_HOUSE)DataObjectAtPath; } }

        #endregion

        #region <Controls initialization>

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox BlockDbcTextBox;
        private PriteTra.UI.DbcTextBox FlatDbcTextBox;
        private PriteTra.UI.DbcTextBox HouseDbcTextBox;
        private System.Windows.Forms.Label BlockLabel;
        private System.Windows.Forms.Label FlatLabel;
        private System.Windows.Forms.Label HouseLabel;
        private System.Windows.Forms.Label InfoLabel;

        public StateAddressHouseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This designer layout reads InfoLabel.Text from the resources through
        /// ComponentResourceManager, so that text is changed in the resource file rather than here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StateAddressHouseForm));
            this.BlockLabel = new System.Windows.Forms.Label();
            this.FlatLabel = new System.Windows.Forms.Label();
            this.HouseLabel = new System.Windows.Forms.Label();
            this.BlockDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FlatDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.HouseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.InfoLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // BlockLabel
            // 
            this.BlockLabel.AutoSize = true;
            this.BlockLabel.Location = new System.Drawing.Point(3, 29);
            this.BlockLabel.Name = "BlockLabel";
            this.BlockLabel.Size = new System.Drawing.Size(52, 13);
            this.BlockLabel.TabIndex = 4;
            this.BlockLabel.Text = "Корпуса:";
            // 
            // FlatLabel
            // 
            this.FlatLabel.AutoSize = true;
            this.FlatLabel.Location = new System.Drawing.Point(3, 55);
            this.FlatLabel.Name = "FlatLabel";
            this.FlatLabel.Size = new System.Drawing.Size(60, 13);
            this.FlatLabel.TabIndex = 5;
            this.FlatLabel.Text = "Квартиры:";
            // 
            // HouseLabel
            // 
            this.HouseLabel.AutoSize = true;
            this.HouseLabel.Location = new System.Drawing.Point(3, 3);
            this.HouseLabel.Name = "HouseLabel";
            this.HouseLabel.Size = new System.Drawing.Size(39, 13);
            this.HouseLabel.TabIndex = 3;
            this.HouseLabel.Text = "Дома:";
            // 
            // BlockDbcTextBox
            // 
            this.BlockDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BlockDbcTextBox.Location = new System.Drawing.Point(62, 28);
            this.BlockDbcTextBox.Name = "BlockDbcTextBox";
            this.BlockDbcTextBox.Size = new System.Drawing.Size(229, 20);
            this.BlockDbcTextBox.TabIndex = 1;
            // 
            // FlatDbcTextBox
            // 
            this.FlatDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FlatDbcTextBox.Location = new System.Drawing.Point(62, 54);
            this.FlatDbcTextBox.Name = "FlatDbcTextBox";
            this.FlatDbcTextBox.Size = new System.Drawing.Size(229, 20);
            this.FlatDbcTextBox.TabIndex = 2;
            // 
            // HouseDbcTextBox
            // 
            this.HouseDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.HouseDbcTextBox.Location = new System.Drawing.Point(62, 3);
            this.HouseDbcTextBox.Name = "HouseDbcTextBox";
            this.HouseDbcTextBox.Size = new System.Drawing.Size(229, 20);
            this.HouseDbcTextBox.TabIndex = 0;
            // 
            // InfoLabel
            // 
            this.InfoLabel.AutoSize = true;
            this.InfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.InfoLabel.ForeColor = System.Drawing.Color.MidnightBlue;
            this.InfoLabel.Location = new System.Drawing.Point(2, 74);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(285, 143);
            this.InfoLabel.TabIndex = 6;
            this.InfoLabel.Text = resources.GetString("InfoLabel.Text");
            // 
            // StateAddressHouseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BlockDbcTextBox);
            this.Controls.Add(this.FlatDbcTextBox);
            this.Controls.Add(this.HouseDbcTextBox);
            this.Controls.Add(this.BlockLabel);
            this.Controls.Add(this.FlatLabel);
            this.Controls.Add(this.HouseLabel);
            this.Controls.Add(this.InfoLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(295, 218);
            this.Name = "StateAddressHouseForm";
            this.Size = new System.Drawing.Size(295, 218);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
