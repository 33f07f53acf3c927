using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class ClinicalExaminationReproductiveWomanForm : AKUZDataForm
    {
        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dbcRadioPanel6 = new PriteTra.UI.DbcRadioPanel();
            this.Question10bAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.Question10bLabel = new System.Windows.Forms.Label();
            this.dbcRadioPanel5 = new PriteTra.UI.DbcRadioPanel();
            this.Question11AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.Question11Label = new System.Windows.Forms.Label();
            this.Question5Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question5Label = new System.Windows.Forms.Label();
            this.Question5Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question5No = new PriteTra.UI.DbcRadioPanelButton();
            this.dbcRadioPanel3 = new PriteTra.UI.DbcRadioPanel();
            this.Question4Label = new System.Windows.Forms.Label();
            this.Question4AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.dbcRadioPanel4 = new PriteTra.UI.DbcRadioPanel();
            this.Question12AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.Question12Label = new System.Windows.Forms.Label();
            this.dbcRadioPanel2 = new PriteTra.UI.DbcRadioPanel();
            this.Question3Label = new System.Windows.Forms.Label();
            this.Question3AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.dbcRadioPanel1 = new PriteTra.UI.DbcRadioPanel();
            this.Question1Label = new System.Windows.Forms.Label();
            this.Question1AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.Question10Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question10Label = new System.Windows.Forms.Label();
            this.Question10Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question10No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question9Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question9Label = new System.Windows.Forms.Label();
            this.Question9Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question9No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question8Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question8Label = new System.Windows.Forms.Label();
            this.Question8Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question8No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question7Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question7Label = new System.Windows.Forms.Label();
            this.Question7Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question7No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question6Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question6Label = new System.Windows.Forms.Label();
            this.Question6Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question6No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question2Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question2Label = new System.Windows.Forms.Label();
            this.Question2Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question2No = new PriteTra.UI.DbcRadioPanelButton();
            this.DateCreationLabel = new System.Windows.Forms.Label();
            this.Question13Label = new System.Windows.Forms.Label();
            this.Question14Label = new System.Windows.Forms.Label();
            this.Question15Label = new System.Windows.Forms.Label();
            this.Question16Label = new System.Windows.Forms.Label();
            this.Question17Label = new System.Windows.Forms.Label();
            this.Question18Label = new System.Windows.Forms.Label();
            this.Question19Label = new System.Windows.Forms.Label();
            this.Question20Label = new System.Windows.Forms.Label();
            this.Question20bLabel = new System.Windows.Forms.Label();
            this.Question21Label = new System.Windows.Forms.Label();
            this.Question21bLabel = new System.Windows.Forms.Label();
            this.Question22Label = new System.Windows.Forms.Label();
            this.Question23Label = new System.Windows.Forms.Label();
            this.Question24Label = new System.Windows.Forms.Label();
            this.Question24bLabel = new System.Windows.Forms.Label();
            this.Question25Label = new System.Windows.Forms.Label();
            this.Question25bLabel = new System.Windows.Forms.Label();
            this.Question26Label = new System.Windows.Forms.Label();
            this.Question26bLabel = new System.Windows.Forms.Label();
            this.Question27Label = new System.Windows.Forms.Label();
            this.Question27bLabel = new System.Windows.Forms.Label();
            this.Question28Label = new System.Windows.Forms.Label();
            this.Question29Label = new System.Windows.Forms.Label();
            this.Question30Label = new System.Windows.Forms.Label();
            this.Question31Label = new System.Windows.Forms.Label();
            this.Question32Label = new System.Windows.Forms.Label();
            this.Question33Label = new System.Windows.Forms.Label();
            this.Question34Label = new System.Windows.Forms.Label();
            this.Question35Label = new System.Windows.Forms.Label();
            this.Question36Label = new System.Windows.Forms.Label();
            this.Question37Label = new System.Windows.Forms.Label();
            this.Question38Label = new System.Windows.Forms.Label();
            this.Question39Label = new System.Windows.Forms.Label();
            this.Question40Label = new System.Windows.Forms.Label();
            this.Question41Label = new System.Windows.Forms.Label();
            this.Question42Label = new System.Windows.Forms.Label();
            this.Question43Label = new System.Windows.Forms.Label();
            this.Question44Label = new System.Windows.Forms.Label();
            this.Question45Label = new System.Windows.Forms.Label();
            this.Question46Label = new System.Windows.Forms.Label();
            this.Question47Label = new System.Windows.Forms.Label();
            this.Question48Label = new System.Windows.Forms.Label();
            this.Question49Label = new System.Windows.Forms.Label();
            this.Question50Label = new System.Windows.Forms.Label();
            this.Question51Label = new System.Windows.Forms.Label();
            this.Question52Label = new System.Windows.Forms.Label();
            this.Question53Label = new System.Windows.Forms.Label();
            this.Question55Label = new System.Windows.Forms.Label();
            this.Question56Label = new System.Windows.Forms.Label();
            this.Question57Label = new System.Windows.Forms.Label();
            this.Question58Label = new System.Windows.Forms.Label();
            this.Question59Label = new System.Windows.Forms.Label();
            this.Question60Label = new System.Windows.Forms.Label();
            this.Question61Label = new System.Windows.Forms.Label();
            this.DateCreationVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.Question13AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.Question20bAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.Question21bAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.Question24bAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.Question25bAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.Question26bAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.Question27bAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.Question14Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question14Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question14No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question15Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question15Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question15No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question16Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question16Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question16No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question17Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question17Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question17No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question18Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question18Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question18No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question19Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question19Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question19No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question20Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question20Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question20No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question21Panel = new PriteTra.UI.DbcRadioPanel();
            this.dbcRadioPanel17 = new PriteTra.UI.DbcRadioPanel();
            this.dbcRadioPanelButton3 = new PriteTra.UI.DbcRadioPanelButton();
            this.label1 = new System.Windows.Forms.Label();
            this.dbcRadioPanelButton4 = new PriteTra.UI.DbcRadioPanelButton();
            this.Question21Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question21No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question22Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question22Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question22No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question23Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question23Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question23No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question24Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question24Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question24No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question25Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question25Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question25No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question26Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question26Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question26No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question27Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question27Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question27No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question28Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question28Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question28No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question29Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question29Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question29No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question30Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question30Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question30No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question31Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question31Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question31No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question32Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question32Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question32No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question33Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question33Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question33No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question34Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question34Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question34No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question35Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question35Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question35No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question36Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question36Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question36No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question37Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question37Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question37No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question38Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question38Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question38No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question39Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question39Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question39No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question40Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question40Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question40No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question41Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question41Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question41No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question42Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question42Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question42No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question43Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question43Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question43No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question44Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question44Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question44No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question45Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question45Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question45No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question46Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question46Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question46No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question47Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question47Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question47No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question48Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question48Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question48No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question49Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question49Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question49No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question50Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question50Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question50No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question51Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question51Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question51No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question52Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question52Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question52No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question53Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question53Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question53No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question54Panel = new PriteTra.UI.DbcRadioPanel();
            this.akuzNumBox2 = new PriteTra.UI.AKUZNumBox();
            this.dbcRadioPanelButton2 = new PriteTra.UI.DbcRadioPanelButton();
            this.Question54Label = new System.Windows.Forms.Label();
            this.dbcRadioPanelButton1 = new PriteTra.UI.DbcRadioPanelButton();
            this.Question54Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question54No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question55Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question55Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question55No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question56Panel = new PriteTra.UI.DbcRadioPanel();
            this.akuzNumBox1 = new PriteTra.UI.AKUZNumBox();
            this.Question56Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question56No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question57Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question57Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question57No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question58Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question58Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question58No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question59AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.Question60AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.Question61AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dbcRadioPanel13 = new PriteTra.UI.DbcRadioPanel();
            this.dbcRadioPanel12 = new PriteTra.UI.DbcRadioPanel();
            this.dbcRadioPanel11 = new PriteTra.UI.DbcRadioPanel();
            this.dbcRadioPanel10 = new PriteTra.UI.DbcRadioPanel();
            this.dbcRadioPanel9 = new PriteTra.UI.DbcRadioPanel();
            this.dbcRadioPanel8 = new PriteTra.UI.DbcRadioPanel();
            this.dbcRadioPanel7 = new PriteTra.UI.DbcRadioPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.dbcRadioPanel16 = new PriteTra.UI.DbcRadioPanel();
            this.dbcRadioPanel15 = new PriteTra.UI.DbcRadioPanel();
            this.dbcRadioPanel14 = new PriteTra.UI.DbcRadioPanel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.dbcRadioPanel6.SuspendLayout();
            this.dbcRadioPanel5.SuspendLayout();
            this.Question5Panel.SuspendLayout();
            this.dbcRadioPanel3.SuspendLayout();
            this.dbcRadioPanel4.SuspendLayout();
            this.dbcRadioPanel2.SuspendLayout();
            this.dbcRadioPanel1.SuspendLayout();
            this.Question10Panel.SuspendLayout();
            this.Question9Panel.SuspendLayout();
            this.Question8Panel.SuspendLayout();
            this.Question7Panel.SuspendLayout();
            this.Question6Panel.SuspendLayout();
            this.Question2Panel.SuspendLayout();
            this.Question14Panel.SuspendLayout();
            this.Question15Panel.SuspendLayout();
            this.Question16Panel.SuspendLayout();
            this.Question17Panel.SuspendLayout();
            this.Question18Panel.SuspendLayout();
            this.Question19Panel.SuspendLayout();
            this.Question20Panel.SuspendLayout();
            this.Question21Panel.SuspendLayout();
            this.dbcRadioPanel17.SuspendLayout();
            this.Question22Panel.SuspendLayout();
            this.Question23Panel.SuspendLayout();
            this.Question24Panel.SuspendLayout();
            this.Question25Panel.SuspendLayout();
            this.Question26Panel.SuspendLayout();
            this.Question27Panel.SuspendLayout();
            this.Question28Panel.SuspendLayout();
            this.Question29Panel.SuspendLayout();
            this.Question30Panel.SuspendLayout();
            this.Question31Panel.SuspendLayout();
            this.Question32Panel.SuspendLayout();
            this.Question33Panel.SuspendLayout();
            this.Question34Panel.SuspendLayout();
            this.Question35Panel.SuspendLayout();
            this.Question36Panel.SuspendLayout();
            this.Question37Panel.SuspendLayout();
            this.Question38Panel.SuspendLayout();
            this.Question39Panel.SuspendLayout();
            this.Question40Panel.SuspendLayout();
            this.Question41Panel.SuspendLayout();
            this.Question42Panel.SuspendLayout();
            this.Question43Panel.SuspendLayout();
            this.Question44Panel.SuspendLayout();
            this.Question45Panel.SuspendLayout();
            this.Question46Panel.SuspendLayout();
            this.Question47Panel.SuspendLayout();
            this.Question48Panel.SuspendLayout();
            this.Question49Panel.SuspendLayout();
            this.Question50Panel.SuspendLayout();
            this.Question51Panel.SuspendLayout();
            this.Question52Panel.SuspendLayout();
            this.Question53Panel.SuspendLayout();
            this.Question54Panel.SuspendLayout();
            this.Question55Panel.SuspendLayout();
            this.Question56Panel.SuspendLayout();
            this.Question57Panel.SuspendLayout();
            this.Question58Panel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.dbcRadioPanel13.SuspendLayout();
            this.dbcRadioPanel12.SuspendLayout();
            this.dbcRadioPanel11.SuspendLayout();
            this.dbcRadioPanel10.SuspendLayout();
            this.dbcRadioPanel9.SuspendLayout();
            this.dbcRadioPanel8.SuspendLayout();
            this.dbcRadioPanel7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.dbcRadioPanel16.SuspendLayout();
            this.dbcRadioPanel15.SuspendLayout();
            this.dbcRadioPanel14.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox1.Controls.Add(this.dbcRadioPanel6);
            this.groupBox1.Controls.Add(this.dbcRadioPanel5);
            this.groupBox1.Controls.Add(this.Question5Panel);
            this.groupBox1.Controls.Add(this.dbcRadioPanel3);
            this.groupBox1.Controls.Add(this.dbcRadioPanel4);
            this.groupBox1.Controls.Add(this.dbcRadioPanel2);
            this.groupBox1.Controls.Add(this.dbcRadioPanel1);
            this.groupBox1.Controls.Add(this.Question10Panel);
            this.groupBox1.Controls.Add(this.Question9Panel);
            this.groupBox1.Controls.Add(this.Question8Panel);
            this.groupBox1.Controls.Add(this.Question7Panel);
            this.groupBox1.Controls.Add(this.Question6Panel);
            this.groupBox1.Controls.Add(this.Question2Panel);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(15, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(696, 471);
            this.groupBox1.TabIndex = 142;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Менструальная функция:";
            // 
            // dbcRadioPanel6
            // 
            this.dbcRadioPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcRadioPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dbcRadioPanel6.Controls.Add(this.Question10bAKUZNumBox);
            this.dbcRadioPanel6.Controls.Add(this.Question10bLabel);
            this.dbcRadioPanel6.Location = new System.Drawing.Point(6, 367);
            this.dbcRadioPanel6.Name = "dbcRadioPanel6";
            this.dbcRadioPanel6.Size = new System.Drawing.Size(685, 32);
            this.dbcRadioPanel6.TabIndex = 37;
            // 
            // Question10bAKUZNumBox
            // 
            this.Question10bAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question10bAKUZNumBox.Editing = false;
            this.Question10bAKUZNumBox.Location = new System.Drawing.Point(629, 3);
            this.Question10bAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Question10bAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Question10bAKUZNumBox.Name = "Question10bAKUZNumBox";
            this.Question10bAKUZNumBox.Size = new System.Drawing.Size(38, 20);
            this.Question10bAKUZNumBox.TabIndex = 27;
            // 
            // Question10bLabel
            // 
            this.Question10bLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question10bLabel.AutoSize = true;
            this.Question10bLabel.Location = new System.Drawing.Point(388, 7);
            this.Question10bLabel.Name = "Question10bLabel";
            this.Question10bLabel.Size = new System.Drawing.Size(128, 13);
            this.Question10bLabel.TabIndex = 26;
            this.Question10bLabel.Text = "Если да, сколько дней?";
            // 
            // dbcRadioPanel5
            // 
            this.dbcRadioPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcRadioPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dbcRadioPanel5.Controls.Add(this.Question11AKUZNumBox);
            this.dbcRadioPanel5.Controls.Add(this.Question11Label);
            this.dbcRadioPanel5.Location = new System.Drawing.Point(6, 398);
            this.dbcRadioPanel5.Name = "dbcRadioPanel5";
            this.dbcRadioPanel5.Size = new System.Drawing.Size(685, 32);
            this.dbcRadioPanel5.TabIndex = 36;
            // 
            // Question11AKUZNumBox
            // 
            this.Question11AKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question11AKUZNumBox.Editing = false;
            this.Question11AKUZNumBox.Location = new System.Drawing.Point(629, 3);
            this.Question11AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Question11AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Question11AKUZNumBox.Name = "Question11AKUZNumBox";
            this.Question11AKUZNumBox.Size = new System.Drawing.Size(39, 20);
            this.Question11AKUZNumBox.TabIndex = 29;
            // 
            // Question11Label
            // 
            this.Question11Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question11Label.Location = new System.Drawing.Point(4, 6);
            this.Question11Label.Name = "Question11Label";
            this.Question11Label.Size = new System.Drawing.Size(374, 17);
            this.Question11Label.TabIndex = 28;
            this.Question11Label.Text = "11. Какой у Вас сегодня день менструального цикла (при наличии)?";
            // 
            // Question5Panel
            // 
            this.Question5Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question5Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question5Panel.Controls.Add(this.Question5Label);
            this.Question5Panel.Controls.Add(this.Question5Yes);
            this.Question5Panel.Controls.Add(this.Question5No);
            this.Question5Panel.Location = new System.Drawing.Point(6, 156);
            this.Question5Panel.Name = "Question5Panel";
            this.Question5Panel.Size = new System.Drawing.Size(685, 32);
            this.Question5Panel.TabIndex = 15;
            // 
            // Question5Label
            // 
            this.Question5Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question5Label.Location = new System.Drawing.Point(3, 8);
            this.Question5Label.Name = "Question5Label";
            this.Question5Label.Size = new System.Drawing.Size(486, 17);
            this.Question5Label.TabIndex = 14;
            this.Question5Label.Text = "5. Бывают (бывали) ли у Вас задержки менструации более 2 недель?";
            // 
            // Question5Yes
            // 
            this.Question5Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question5Yes.ChoiceIndex = null;
            this.Question5Yes.Location = new System.Drawing.Point(577, 3);
            this.Question5Yes.Name = "Question5Yes";
            this.Question5Yes.Size = new System.Drawing.Size(46, 24);
            this.Question5Yes.TabIndex = 15;
            this.Question5Yes.Text = "Да";
            // 
            // Question5No
            // 
            this.Question5No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question5No.ChoiceIndex = null;
            this.Question5No.Location = new System.Drawing.Point(629, 3);
            this.Question5No.Name = "Question5No";
            this.Question5No.Size = new System.Drawing.Size(46, 24);
            this.Question5No.TabIndex = 16;
            this.Question5No.Text = "Нет";
            // 
            // dbcRadioPanel3
            // 
            this.dbcRadioPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcRadioPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dbcRadioPanel3.Controls.Add(this.Question4Label);
            this.dbcRadioPanel3.Controls.Add(this.Question4AKUZNumBox);
            this.dbcRadioPanel3.Location = new System.Drawing.Point(6, 125);
            this.dbcRadioPanel3.Name = "dbcRadioPanel3";
            this.dbcRadioPanel3.Size = new System.Drawing.Size(685, 32);
            this.dbcRadioPanel3.TabIndex = 34;
            // 
            // Question4Label
            // 
            this.Question4Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question4Label.Location = new System.Drawing.Point(3, 8);
            this.Question4Label.Name = "Question4Label";
            this.Question4Label.Size = new System.Drawing.Size(451, 17);
            this.Question4Label.TabIndex = 12;
            this.Question4Label.Text = "4. Сколько дней в среднем продолжается (продолжалась) менструация?";
            // 
            // Question4AKUZNumBox
            // 
            this.Question4AKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question4AKUZNumBox.Editing = false;
            this.Question4AKUZNumBox.Location = new System.Drawing.Point(629, 6);
            this.Question4AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Question4AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Question4AKUZNumBox.Name = "Question4AKUZNumBox";
            this.Question4AKUZNumBox.Size = new System.Drawing.Size(39, 20);
            this.Question4AKUZNumBox.TabIndex = 13;
            // 
            // dbcRadioPanel4
            // 
            this.dbcRadioPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcRadioPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dbcRadioPanel4.Controls.Add(this.Question12AKUZNumBox);
            this.dbcRadioPanel4.Controls.Add(this.Question12Label);
            this.dbcRadioPanel4.Location = new System.Drawing.Point(6, 429);
            this.dbcRadioPanel4.Name = "dbcRadioPanel4";
            this.dbcRadioPanel4.Size = new System.Drawing.Size(685, 32);
            this.dbcRadioPanel4.TabIndex = 35;
            // 
            // Question12AKUZNumBox
            // 
            this.Question12AKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question12AKUZNumBox.Editing = false;
            this.Question12AKUZNumBox.Location = new System.Drawing.Point(628, 5);
            this.Question12AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Question12AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Question12AKUZNumBox.Name = "Question12AKUZNumBox";
            this.Question12AKUZNumBox.Size = new System.Drawing.Size(39, 20);
            this.Question12AKUZNumBox.TabIndex = 31;
            // 
            // Question12Label
            // 
            this.Question12Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question12Label.Location = new System.Drawing.Point(4, 7);
            this.Question12Label.Name = "Question12Label";
            this.Question12Label.Size = new System.Drawing.Size(594, 17);
            this.Question12Label.TabIndex = 30;
            this.Question12Label.Text = "12. Если у Вас закончились менструации, то в каком возрасте (полных лет)? Если не" +
                " закончились, пропустите:";
            // 
            // dbcRadioPanel2
            // 
            this.dbcRadioPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcRadioPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dbcRadioPanel2.Controls.Add(this.Question3Label);
            this.dbcRadioPanel2.Controls.Add(this.Question3AKUZNumBox);
            this.dbcRadioPanel2.Location = new System.Drawing.Point(6, 81);
            this.dbcRadioPanel2.Name = "dbcRadioPanel2";
            this.dbcRadioPanel2.Size = new System.Drawing.Size(685, 45);
            this.dbcRadioPanel2.TabIndex = 33;
            // 
            // Question3Label
            // 
            this.Question3Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question3Label.BackColor = System.Drawing.Color.Transparent;
            this.Question3Label.Location = new System.Drawing.Point(3, 4);
            this.Question3Label.Name = "Question3Label";
            this.Question3Label.Size = new System.Drawing.Size(566, 29);
            this.Question3Label.TabIndex = 10;
            this.Question3Label.Text = "3. Какая продолжительность (была продолжительность) менструации - от первого дня " +
                "одной до первого дня следующей?";
            // 
            // Question3AKUZNumBox
            // 
            this.Question3AKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question3AKUZNumBox.Editing = false;
            this.Question3AKUZNumBox.Location = new System.Drawing.Point(629, 7);
            this.Question3AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Question3AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Question3AKUZNumBox.Name = "Question3AKUZNumBox";
            this.Question3AKUZNumBox.Size = new System.Drawing.Size(39, 20);
            this.Question3AKUZNumBox.TabIndex = 11;
            // 
            // dbcRadioPanel1
            // 
            this.dbcRadioPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcRadioPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dbcRadioPanel1.Controls.Add(this.Question1Label);
            this.dbcRadioPanel1.Controls.Add(this.Question1AKUZNumBox);
            this.dbcRadioPanel1.Location = new System.Drawing.Point(6, 19);
            this.dbcRadioPanel1.Name = "dbcRadioPanel1";
            this.dbcRadioPanel1.Size = new System.Drawing.Size(685, 32);
            this.dbcRadioPanel1.TabIndex = 32;
            // 
            // Question1Label
            // 
            this.Question1Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Question1Label.Location = new System.Drawing.Point(3, 8);
            this.Question1Label.Name = "Question1Label";
            this.Question1Label.Size = new System.Drawing.Size(513, 17);
            this.Question1Label.TabIndex = 6;
            this.Question1Label.Text = "1. В каком возрасте у Вас начались менструации (полных лет)? Если не начались, п" +
                "ропустите:";
            // 
            // Question1AKUZNumBox
            // 
            this.Question1AKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question1AKUZNumBox.Editing = false;
            this.Question1AKUZNumBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Question1AKUZNumBox.Location = new System.Drawing.Point(629, 6);
            this.Question1AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Question1AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Question1AKUZNumBox.Name = "Question1AKUZNumBox";
            this.Question1AKUZNumBox.Size = new System.Drawing.Size(39, 20);
            this.Question1AKUZNumBox.TabIndex = 7;
            // 
            // Question10Panel
            // 
            this.Question10Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question10Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question10Panel.Controls.Add(this.Question10Label);
            this.Question10Panel.Controls.Add(this.Question10Yes);
            this.Question10Panel.Controls.Add(this.Question10No);
            this.Question10Panel.Location = new System.Drawing.Point(6, 336);
            this.Question10Panel.Name = "Question10Panel";
            this.Question10Panel.Size = new System.Drawing.Size(685, 32);
            this.Question10Panel.TabIndex = 25;
            // 
            // Question10Label
            // 
            this.Question10Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question10Label.Location = new System.Drawing.Point(3, 7);
            this.Question10Label.Name = "Question10Label";
            this.Question10Label.Size = new System.Drawing.Size(371, 17);
            this.Question10Label.TabIndex = 24;
            this.Question10Label.Text = "10. Бывают у Вас межменструальные кровяные выделения?";
            // 
            // Question10Yes
            // 
            this.Question10Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question10Yes.ChoiceIndex = null;
            this.Question10Yes.Location = new System.Drawing.Point(577, 3);
            this.Question10Yes.Name = "Question10Yes";
            this.Question10Yes.Size = new System.Drawing.Size(46, 24);
            this.Question10Yes.TabIndex = 25;
            this.Question10Yes.Text = "Да";
            // 
            // Question10No
            // 
            this.Question10No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question10No.ChoiceIndex = null;
            this.Question10No.Location = new System.Drawing.Point(629, 3);
            this.Question10No.Name = "Question10No";
            this.Question10No.Size = new System.Drawing.Size(46, 24);
            this.Question10No.TabIndex = 26;
            this.Question10No.Text = "Нет";
            // 
            // Question9Panel
            // 
            this.Question9Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question9Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question9Panel.Controls.Add(this.Question9Label);
            this.Question9Panel.Controls.Add(this.Question9Yes);
            this.Question9Panel.Controls.Add(this.Question9No);
            this.Question9Panel.Location = new System.Drawing.Point(6, 305);
            this.Question9Panel.Name = "Question9Panel";
            this.Question9Panel.Size = new System.Drawing.Size(685, 32);
            this.Question9Panel.TabIndex = 23;
            // 
            // Question9Label
            // 
            this.Question9Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question9Label.Location = new System.Drawing.Point(4, 7);
            this.Question9Label.Name = "Question9Label";
            this.Question9Label.Size = new System.Drawing.Size(433, 17);
            this.Question9Label.TabIndex = 22;
            this.Question9Label.Text = "9. Бывают у Вас боли внизу живота или пояснице вне менструации?";
            // 
            // Question9Yes
            // 
            this.Question9Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question9Yes.ChoiceIndex = null;
            this.Question9Yes.Location = new System.Drawing.Point(577, 1);
            this.Question9Yes.Name = "Question9Yes";
            this.Question9Yes.Size = new System.Drawing.Size(46, 24);
            this.Question9Yes.TabIndex = 23;
            this.Question9Yes.Text = "Да";
            // 
            // Question9No
            // 
            this.Question9No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question9No.ChoiceIndex = null;
            this.Question9No.Location = new System.Drawing.Point(629, 1);
            this.Question9No.Name = "Question9No";
            this.Question9No.Size = new System.Drawing.Size(46, 24);
            this.Question9No.TabIndex = 24;
            this.Question9No.Text = "Нет";
            // 
            // Question8Panel
            // 
            this.Question8Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question8Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question8Panel.Controls.Add(this.Question8Label);
            this.Question8Panel.Controls.Add(this.Question8Yes);
            this.Question8Panel.Controls.Add(this.Question8No);
            this.Question8Panel.Location = new System.Drawing.Point(6, 261);
            this.Question8Panel.Name = "Question8Panel";
            this.Question8Panel.Size = new System.Drawing.Size(685, 45);
            this.Question8Panel.TabIndex = 21;
            // 
            // Question8Label
            // 
            this.Question8Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question8Label.Location = new System.Drawing.Point(3, 5);
            this.Question8Label.Name = "Question8Label";
            this.Question8Label.Size = new System.Drawing.Size(551, 31);
            this.Question8Label.TabIndex = 20;
            this.Question8Label.Text = "8. Менструации проходят болезненно (используете ли Вы обезболивающие препараты в" +
                " дни менструации)?";
            // 
            // Question8Yes
            // 
            this.Question8Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question8Yes.ChoiceIndex = null;
            this.Question8Yes.Location = new System.Drawing.Point(577, 3);
            this.Question8Yes.Name = "Question8Yes";
            this.Question8Yes.Size = new System.Drawing.Size(46, 24);
            this.Question8Yes.TabIndex = 21;
            this.Question8Yes.Text = "Да";
            // 
            // Question8No
            // 
            this.Question8No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question8No.ChoiceIndex = null;
            this.Question8No.Location = new System.Drawing.Point(629, 3);
            this.Question8No.Name = "Question8No";
            this.Question8No.Size = new System.Drawing.Size(46, 24);
            this.Question8No.TabIndex = 22;
            this.Question8No.Text = "Нет";
            // 
            // Question7Panel
            // 
            this.Question7Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question7Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question7Panel.Controls.Add(this.Question7Label);
            this.Question7Panel.Controls.Add(this.Question7Yes);
            this.Question7Panel.Controls.Add(this.Question7No);
            this.Question7Panel.Location = new System.Drawing.Point(6, 230);
            this.Question7Panel.Name = "Question7Panel";
            this.Question7Panel.Size = new System.Drawing.Size(685, 32);
            this.Question7Panel.TabIndex = 19;
            // 
            // Question7Label
            // 
            this.Question7Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question7Label.Location = new System.Drawing.Point(3, 6);
            this.Question7Label.Name = "Question7Label";
            this.Question7Label.Size = new System.Drawing.Size(566, 17);
            this.Question7Label.TabIndex = 18;
            this.Question7Label.Text = "7. У Вас скудные менструации (использование только ежедневных прокладок во время" +
                " менструации)?";
            // 
            // Question7Yes
            // 
            this.Question7Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question7Yes.ChoiceIndex = null;
            this.Question7Yes.Location = new System.Drawing.Point(577, 3);
            this.Question7Yes.Name = "Question7Yes";
            this.Question7Yes.Size = new System.Drawing.Size(46, 24);
            this.Question7Yes.TabIndex = 19;
            this.Question7Yes.Text = "Да";
            // 
            // Question7No
            // 
            this.Question7No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question7No.ChoiceIndex = null;
            this.Question7No.Location = new System.Drawing.Point(629, 3);
            this.Question7No.Name = "Question7No";
            this.Question7No.Size = new System.Drawing.Size(46, 24);
            this.Question7No.TabIndex = 20;
            this.Question7No.Text = "Нет";
            // 
            // Question6Panel
            // 
            this.Question6Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question6Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question6Panel.Controls.Add(this.Question6Label);
            this.Question6Panel.Controls.Add(this.Question6Yes);
            this.Question6Panel.Controls.Add(this.Question6No);
            this.Question6Panel.Location = new System.Drawing.Point(6, 187);
            this.Question6Panel.Name = "Question6Panel";
            this.Question6Panel.Size = new System.Drawing.Size(685, 45);
            this.Question6Panel.TabIndex = 17;
            // 
            // Question6Label
            // 
            this.Question6Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question6Label.Location = new System.Drawing.Point(3, 6);
            this.Question6Label.Name = "Question6Label";
            this.Question6Label.Size = new System.Drawing.Size(541, 35);
            this.Question6Label.TabIndex = 16;
            this.Question6Label.Text = "6. У Вас обильные менструации (использование максимально впитывающих прокладок/т" +
                "ампонов ( 5 или больше) более 1 дня)?";
            // 
            // Question6Yes
            // 
            this.Question6Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question6Yes.ChoiceIndex = null;
            this.Question6Yes.Location = new System.Drawing.Point(577, 6);
            this.Question6Yes.Name = "Question6Yes";
            this.Question6Yes.Size = new System.Drawing.Size(46, 24);
            this.Question6Yes.TabIndex = 17;
            this.Question6Yes.Text = "Да";
            // 
            // Question6No
            // 
            this.Question6No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question6No.ChoiceIndex = null;
            this.Question6No.Location = new System.Drawing.Point(629, 6);
            this.Question6No.Name = "Question6No";
            this.Question6No.Size = new System.Drawing.Size(46, 24);
            this.Question6No.TabIndex = 18;
            this.Question6No.Text = "Нет";
            // 
            // Question2Panel
            // 
            this.Question2Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question2Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question2Panel.Controls.Add(this.Question2Label);
            this.Question2Panel.Controls.Add(this.Question2Yes);
            this.Question2Panel.Controls.Add(this.Question2No);
            this.Question2Panel.Location = new System.Drawing.Point(6, 50);
            this.Question2Panel.Name = "Question2Panel";
            this.Question2Panel.Size = new System.Drawing.Size(685, 32);
            this.Question2Panel.TabIndex = 9;
            // 
            // Question2Label
            // 
            this.Question2Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question2Label.Location = new System.Drawing.Point(3, 7);
            this.Question2Label.Name = "Question2Label";
            this.Question2Label.Size = new System.Drawing.Size(418, 17);
            this.Question2Label.TabIndex = 8;
            this.Question2Label.Text = "2. Менструации проходят через примерно равные промежутки времени?";
            // 
            // Question2Yes
            // 
            this.Question2Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question2Yes.ChoiceIndex = null;
            this.Question2Yes.Location = new System.Drawing.Point(577, 6);
            this.Question2Yes.Name = "Question2Yes";
            this.Question2Yes.Size = new System.Drawing.Size(46, 24);
            this.Question2Yes.TabIndex = 9;
            this.Question2Yes.Text = "Да";
            // 
            // Question2No
            // 
            this.Question2No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question2No.ChoiceIndex = null;
            this.Question2No.Location = new System.Drawing.Point(629, 6);
            this.Question2No.Name = "Question2No";
            this.Question2No.Size = new System.Drawing.Size(46, 24);
            this.Question2No.TabIndex = 10;
            this.Question2No.Text = "Нет";
            // 
            // DateCreationLabel
            // 
            this.DateCreationLabel.AutoSize = true;
            this.DateCreationLabel.Location = new System.Drawing.Point(12, 10);
            this.DateCreationLabel.Name = "DateCreationLabel";
            this.DateCreationLabel.Size = new System.Drawing.Size(87, 13);
            this.DateCreationLabel.TabIndex = 0;
            this.DateCreationLabel.Text = "Дата создания:";
            // 
            // Question13Label
            // 
            this.Question13Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question13Label.Location = new System.Drawing.Point(3, 7);
            this.Question13Label.Name = "Question13Label";
            this.Question13Label.Size = new System.Drawing.Size(375, 17);
            this.Question13Label.TabIndex = 32;
            this.Question13Label.Text = "13. В каком возрасте Вы начали половую жизнь (полных лет)?";
            // 
            // Question14Label
            // 
            this.Question14Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question14Label.Location = new System.Drawing.Point(3, 8);
            this.Question14Label.Name = "Question14Label";
            this.Question14Label.Size = new System.Drawing.Size(451, 17);
            this.Question14Label.TabIndex = 34;
            this.Question14Label.Text = "14. Используете ли Вы презерватив при половых контактах?";
            // 
            // Question15Label
            // 
            this.Question15Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question15Label.Location = new System.Drawing.Point(3, 7);
            this.Question15Label.Name = "Question15Label";
            this.Question15Label.Size = new System.Drawing.Size(574, 17);
            this.Question15Label.TabIndex = 36;
            this.Question15Label.Text = "15. Используете ли Вы гормональную контрацепцию (например, противозачаточные таб" +
                "летки)?";
            // 
            // Question16Label
            // 
            this.Question16Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question16Label.Location = new System.Drawing.Point(3, 7);
            this.Question16Label.Name = "Question16Label";
            this.Question16Label.Size = new System.Drawing.Size(408, 17);
            this.Question16Label.TabIndex = 38;
            this.Question16Label.Text = "16. Предохраняетесь ли Вы с помощью внутриматочной спирали?";
            // 
            // Question17Label
            // 
            this.Question17Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question17Label.Location = new System.Drawing.Point(3, 7);
            this.Question17Label.Name = "Question17Label";
            this.Question17Label.Size = new System.Drawing.Size(340, 17);
            this.Question17Label.TabIndex = 40;
            this.Question17Label.Text = "17. Бывают у Вас боли при половых контактах?";
            // 
            // Question18Label
            // 
            this.Question18Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question18Label.Location = new System.Drawing.Point(3, 7);
            this.Question18Label.Name = "Question18Label";
            this.Question18Label.Size = new System.Drawing.Size(480, 17);
            this.Question18Label.TabIndex = 42;
            this.Question18Label.Text = "18. Бывают у Вас кровяные выделения из половых путей при половой жизни?";
            // 
            // Question19Label
            // 
            this.Question19Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question19Label.Location = new System.Drawing.Point(5, 6);
            this.Question19Label.Name = "Question19Label";
            this.Question19Label.Size = new System.Drawing.Size(494, 32);
            this.Question19Label.TabIndex = 44;
            this.Question19Label.Text = "19. Страдаете ли Вы бесплодием (беременность не наступает при регулярной половой" +
                " жизни без предохранения более года)?";
            // 
            // Question20Label
            // 
            this.Question20Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question20Label.Location = new System.Drawing.Point(5, 6);
            this.Question20Label.Name = "Question20Label";
            this.Question20Label.Size = new System.Drawing.Size(206, 17);
            this.Question20Label.TabIndex = 46;
            this.Question20Label.Text = "20. Были ли у Вас беременности?";
            // 
            // Question20bLabel
            // 
            this.Question20bLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question20bLabel.Location = new System.Drawing.Point(388, 6);
            this.Question20bLabel.Name = "Question20bLabel";
            this.Question20bLabel.Size = new System.Drawing.Size(132, 17);
            this.Question20bLabel.TabIndex = 48;
            this.Question20bLabel.Text = "Если да, сколько?";
            // 
            // Question21Label
            // 
            this.Question21Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question21Label.Location = new System.Drawing.Point(5, 7);
            this.Question21Label.Name = "Question21Label";
            this.Question21Label.Size = new System.Drawing.Size(171, 17);
            this.Question21Label.TabIndex = 50;
            this.Question21Label.Text = "21. Были ли у Вас роды?";
            // 
            // Question21bLabel
            // 
            this.Question21bLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question21bLabel.Location = new System.Drawing.Point(388, 8);
            this.Question21bLabel.Name = "Question21bLabel";
            this.Question21bLabel.Size = new System.Drawing.Size(132, 17);
            this.Question21bLabel.TabIndex = 52;
            this.Question21bLabel.Text = "Если да, сколько?";
            // 
            // Question22Label
            // 
            this.Question22Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question22Label.Location = new System.Drawing.Point(5, 6);
            this.Question22Label.Name = "Question22Label";
            this.Question22Label.Size = new System.Drawing.Size(395, 17);
            this.Question22Label.TabIndex = 54;
            this.Question22Label.Text = "22. Если у Вас были роды, закончились ли они кесаревым сечением?";
            // 
            // Question23Label
            // 
            this.Question23Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.InitializeComponentPart2 ();
            this.InitializeComponentPart3 ();
            this.InitializeComponentPart4 ();
        }
    }
}
