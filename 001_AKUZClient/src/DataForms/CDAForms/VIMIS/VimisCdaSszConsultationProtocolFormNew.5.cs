/*
 * Sets sizes, positions, captions and CheckedChanged handlers for the form's controls; each
 * 37-pixel check-box panel sits directly above its content panel, e.g. 5118 + 37 = 5155.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Client.DataForms;
using AKUZ.Entities;
using AKUZ.Client.DataForms.CDAForms.BackEnd;
using AKUZ.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Entities.Address;
using PriteTra.Mmc;
using PriteTra.Utils;
using PriteTra.UI;
using PriteTra.Reports;
using PriteTra.Controls;
using PriteTra.Provider;
using PriteTra.Metadata;

namespace AKUZ.Client.DataForms.CDAForms.VIMIS
{
    public partial class VimisCdaSszConsultationProtocolFormNew : AKUZDataForm
	{
		#region InitializeComponentPart3
			
		/// <summary>
		/// Only assigns properties, so every control it touches must already be constructed.
		/// </summary>
		private void InitializeComponentPart3()
		{	
			// 
			// MuscularTextBox
			// 
			this.MuscularTextBox.Size = new System.Drawing.Size(758, 93);
			this.MuscularTextBox.TabIndex = 127;
			// 
			// MotionComboBox
			// 
			this.MotionComboBox.ChoiceAttributeMode = true;
			this.MotionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MotionComboBox.Location = new System.Drawing.Point(11, 29);
			this.MotionComboBox.Name = "MotionComboBox";
			this.MotionComboBox.Size = new System.Drawing.Size(95, 21);
			this.MotionComboBox.TabIndex = 126;
			this.MotionComboBox.TabStop = false;
			// 
			// label112
			// 
			this.label112.AutoSize = true;
			this.label112.Location = new System.Drawing.Point(11, 13);
			this.label112.Name = "label112";
			this.label112.Size = new System.Drawing.Size(185, 13);
			this.label112.TabIndex = 124;
			this.label112.Text = "Активные движения в конечностях";
			// 
			// MotionTextBox1
			// 
			this.MotionTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.MotionTextBox1.Location = new System.Drawing.Point(0, 56);
			this.MotionTextBox1.Multiline = true;
			this.MotionTextBox1.Name = "MotionTextBox1";
			this.MotionTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.MotionTextBox1.Size = new System.Drawing.Size(758, 93);
			this.MotionTextBox1.TabIndex = 104;
			// 
			// MotionCheckPanel
			// 
			this.MotionCheckPanel.Controls.Add(this.MotionCheckBox1);
			this.MotionCheckPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.MotionCheckPanel.Location = new System.Drawing.Point(0, 5261);
			this.MotionCheckPanel.Name = "MotionCheckPanel";
			this.MotionCheckPanel.Size = new System.Drawing.Size(761, 37);
			this.MotionCheckPanel.TabIndex = 137;
			// 
			// MotionCheckBox1
			// 
			this.MotionCheckBox1.AutoSize = true;
			this.MotionCheckBox1.BackColor = System.Drawing.Color.Transparent;
			this.MotionCheckBox1.Location = new System.Drawing.Point(8, 13);
			this.MotionCheckBox1.Name = "MotionCheckBox1";
			this.MotionCheckBox1.Size = new System.Drawing.Size(145, 17);
			this.MotionCheckBox1.TabIndex = 101;
			this.MotionCheckBox1.Text = "Двигательная система";
			this.MotionCheckBox1.UseVisualStyleBackColor = false;
			this.MotionCheckBox1.CheckedChanged += new System.EventHandler(this.MotionCheckBox1_CheckedChanged);
			// 
			// PolinervPanel
			// 
			this.PolinervPanel.Controls.Add(this.PolinervTextBox1);
			this.PolinervPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.PolinervPanel.Location = new System.Drawing.Point(0, 5155);
			this.PolinervPanel.Name = "PolinervPanel";
			this.PolinervPanel.Size = new System.Drawing.Size(761, 106);
			this.PolinervPanel.TabIndex = 136;
			// 
			// PolinervTextBox1
			// 
			this.PolinervTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.PolinervTextBox1.Location = new System.Drawing.Point(0, 6);
			this.PolinervTextBox1.Multiline = true;
			this.PolinervTextBox1.Name = "PolinervTextBox1";
			this.PolinervTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.PolinervTextBox1.Size = new System.Drawing.Size(758, 93);
			this.PolinervTextBox1.TabIndex = 103;
			// 
			// PolinervCheckPanel
			// 
			this.PolinervCheckPanel.Controls.Add(this.PolinervCheckBox1);
			this.PolinervCheckPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.PolinervCheckPanel.Location = new System.Drawing.Point(0, 5118);
			this.PolinervCheckPanel.Name = "PolinervCheckPanel";
			this.PolinervCheckPanel.Size = new System.Drawing.Size(761, 37);
			this.PolinervCheckPanel.TabIndex = 135;
			// 
			// PolinervCheckBox1
			// 
			this.PolinervCheckBox1.AutoSize = true;
			this.PolinervCheckBox1.BackColor = System.Drawing.Color.Transparent;
			this.PolinervCheckBox1.Location = new System.Drawing.Point(8, 13);
			this.PolinervCheckBox1.Name = "PolinervCheckBox1";
			this.PolinervCheckBox1.Size = new System.Drawing.Size(176, 17);
			this.PolinervCheckBox1.TabIndex = 100;
			this.PolinervCheckBox1.Text = "Полиневрическое поражение";
			this.PolinervCheckBox1.UseVisualStyleBackColor = false;
			this.PolinervCheckBox1.CheckedChanged += new System.EventHandler(this.PolinervCheckBox1_CheckedChanged);
			// 
			// SpinalPanel
			// 
			this.SpinalPanel.Controls.Add(this.SpinalTextBox1);
			this.SpinalPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.SpinalPanel.Location = new System.Drawing.Point(0, 5012);
			this.SpinalPanel.Name = "SpinalPanel";
			this.SpinalPanel.Size = new System.Drawing.Size(761, 106);
			this.SpinalPanel.TabIndex = 106;
			// 
			// SpinalTextBox1
			// 
			this.SpinalTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.SpinalTextBox1.Location = new System.Drawing.Point(0, 6);
			this.SpinalTextBox1.Multiline = true;
			this.SpinalTextBox1.Name = "SpinalTextBox1";
			this.SpinalTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.SpinalTextBox1.Size = new System.Drawing.Size(758, 93);
			this.SpinalTextBox1.TabIndex = 102;
			// 
			// SpinalCheckPanel
			// 
			this.SpinalCheckPanel.Controls.Add(this.SpinalCheckBox1);
			this.SpinalCheckPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.SpinalCheckPanel.Location = new System.Drawing.Point(0, 4975);
			this.SpinalCheckPanel.Name = "SpinalCheckPanel";
			this.SpinalCheckPanel.Size = new System.Drawing.Size(761, 37);
			this.SpinalCheckPanel.TabIndex = 131;
			// 
			// SpinalCheckBox1
			// 
			this.SpinalCheckBox1.AutoSize = true;
			this.SpinalCheckBox1.BackColor = System.Drawing.Color.Transparent;
			this.SpinalCheckBox1.Location = new System.Drawing.Point(8, 13);
			this.SpinalCheckBox1.Name = "SpinalCheckBox1";
			this.SpinalCheckBox1.Size = new System.Drawing.Size(146, 17);
			this.SpinalCheckBox1.TabIndex = 99;
			this.SpinalCheckBox1.Text = "Спинальное поражение";
			this.SpinalCheckBox1.UseVisualStyleBackColor = false;
			this.SpinalCheckBox1.CheckedChanged += new System.EventHandler(this.SpinalCheckBox1_CheckedChanged);
			// 
			// SensitivityPanel
			// 
			this.SensitivityPanel.Controls.Add(this.SensitivityTextBox1);
			this.SensitivityPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.SensitivityPanel.Location = new System.Drawing.Point(0, 4864);
			this.SensitivityPanel.Name = "SensitivityPanel";
			this.SensitivityPanel.Size = new System.Drawing.Size(761, 111);
			this.SensitivityPanel.TabIndex = 134;
			// 
			// SensitivityTextBox1
			// 
			this.SensitivityTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.SensitivityTextBox1.Location = new System.Drawing.Point(0, 6);
			this.SensitivityTextBox1.Multiline = true;
			this.SensitivityTextBox1.Name = "SensitivityTextBox1";
			this.SensitivityTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.SensitivityTextBox1.Size = new System.Drawing.Size(758, 93);
			this.SensitivityTextBox1.TabIndex = 101;
			// 
			// SensitivityCheckPanel
			// 
			this.SensitivityCheckPanel.Controls.Add(this.SensitivityCheckBox1);
			this.SensitivityCheckPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.SensitivityCheckPanel.Location = new System.Drawing.Point(0, 4827);
			this.SensitivityCheckPanel.Name = "SensitivityCheckPanel";
			this.SensitivityCheckPanel.Size = new System.Drawing.Size(761, 37);
			this.SensitivityCheckPanel.TabIndex = 133;
			// 
			// SensitivityCheckBox1
			// 
			this.SensitivityCheckBox1.AutoSize = true;
			this.SensitivityCheckBox1.BackColor = System.Drawing.Color.Transparent;
			this.SensitivityCheckBox1.Location = new System.Drawing.Point(8, 13);
			this.SensitivityCheckBox1.Name = "SensitivityCheckBox1";
			this.SensitivityCheckBox1.Size = new System.Drawing.Size(120, 17);
			this.SensitivityCheckBox1.TabIndex = 98;
			this.SensitivityCheckBox1.Text = "Чувствительность";
			this.SensitivityCheckBox1.UseVisualStyleBackColor = false;
			this.SensitivityCheckBox1.CheckedChanged += new System.EventHandler(this.SensitivityCheckBox1_CheckedChanged);
			// 
			// ScullPanel
			// 
			this.ScullPanel.Controls.Add(this.label111);
			this.ScullPanel.Controls.Add(this.XIINerveTextBox);
			this.ScullPanel.Controls.Add(this.label110);
			this.ScullPanel.Controls.Add(this.XINerveTextBox);
			this.ScullPanel.Controls.Add(this.label109);
			this.ScullPanel.Controls.Add(this.IXXNervesTextBox);
			this.ScullPanel.Controls.Add(this.label108);
			this.ScullPanel.Controls.Add(this.VIIINerveTextBox);
			this.ScullPanel.Controls.Add(this.label107);
			this.ScullPanel.Controls.Add(this.VIINerveTextBox);
			this.ScullPanel.Controls.Add(this.label106);
			this.ScullPanel.Controls.Add(this.VNerveTextBox);
			this.ScullPanel.Controls.Add(this.label105);
			this.ScullPanel.Controls.Add(this.IIIIVVINervesTextBox);
			this.ScullPanel.Controls.Add(this.label103);
			this.ScullPanel.Controls.Add(this.IINerveTextBox);
			this.ScullPanel.Controls.Add(this.label102);
			this.ScullPanel.Controls.Add(this.INerveTextBox);
			this.ScullPanel.Controls.Add(this.label86);
			this.ScullPanel.Controls.Add(this.ScullTextBox1);
			this.ScullPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ScullPanel.Location = new System.Drawing.Point(0, 3577);
			this.ScullPanel.Name = "ScullPanel";
			this.ScullPanel.Size = new System.Drawing.Size(761, 1250);
			this.ScullPanel.TabIndex = 132;
			// 
			// label111
			// 
			this.label111.AutoSize = true;
			this.label111.Location = new System.Drawing.Point(11, 1131);
			this.label111.Name = "label111";
			this.label111.Size = new System.Drawing.Size(126, 13);
			this.label111.TabIndex = 123;
			this.label111.Text = "XII (подъязычный) нерв";
			// 
			// XIINerveTextBox
			// 
			this.XIINerveTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.XIINerveTextBox.Location = new System.Drawing.Point(0, 1147);
			this.XIINerveTextBox.Multiline = true;
			this.XIINerveTextBox.Name = "XIINerveTextBox";
			this.XIINerveTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.XIINerveTextBox.Size = new System.Drawing.Size(758, 93);
			this.XIINerveTextBox.TabIndex = 122;
			// 
			// label110
			// 
			this.label110.AutoSize = true;
			this.label110.Location = new System.Drawing.Point(11, 1004);
			this.label110.Name = "label110";
			this.label110.Size = new System.Drawing.Size(114, 13);
			this.label110.TabIndex = 122;
			this.label110.Text = "XI (добавочный) нерв";
			// 
			// XINerveTextBox
			// 
			this.XINerveTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.XINerveTextBox.Location = new System.Drawing.Point(0, 1022);
			this.XINerveTextBox.Multiline = true;
			this.XINerveTextBox.Name = "XINerveTextBox";
			this.XINerveTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.XINerveTextBox.Size = new System.Drawing.Size(758, 93);
			this.XINerveTextBox.TabIndex = 121;
			// 
			// label109
			// 
			this.label109.AutoSize = true;
			this.label109.Location = new System.Drawing.Point(11, 880);
			this.label109.Name = "label109";
			this.label109.Size = new System.Drawing.Size(231, 13);
			this.label109.TabIndex = 120;
			this.label109.Text = "IX, X (языкоглоточный, блуждающий) нервы";
			// 
			// IXXNervesTextBox
			// 
			this.IXXNervesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.IXXNervesTextBox.Location = new System.Drawing.Point(0, 896);
			this.IXXNervesTextBox.Multiline = true;
			this.IXXNervesTextBox.Name = "IXXNervesTextBox";
			this.IXXNervesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.IXXNervesTextBox.Size = new System.Drawing.Size(758, 93);
			this.IXXNervesTextBox.TabIndex = 119;
			// 
			// label108
			// 
			this.label108.AutoSize = true;
			this.label108.Location = new System.Drawing.Point(11, 752);
			this.label108.Name = "label108";
			this.label108.Size = new System.Drawing.Size(172, 13);
			this.label108.TabIndex = 118;
			this.label108.Text = "VIII (вестибулокохлеарный) нерв";
			// 
			// VIIINerveTextBox
			// 
			this.VIIINerveTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.VIIINerveTextBox.Location = new System.Drawing.Point(0, 769);
			this.VIIINerveTextBox.Multiline = true;
			this.VIIINerveTextBox.Name = "VIIINerveTextBox";
			this.VIIINerveTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.VIIINerveTextBox.Size = new System.Drawing.Size(758, 93);
			this.VIIINerveTextBox.TabIndex = 117;
			// 
			// label107
			// 
			this.label107.AutoSize = true;
			this.label107.Location = new System.Drawing.Point(11, 628);
			this.label107.Name = "label107";
			this.label107.Size = new System.Drawing.Size(98, 13);
			this.label107.TabIndex = 116;
			this.label107.Text = "VII (лицевой) нерв";
			// 
			// VIINerveTextBox
			// 
			this.VIINerveTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.VIINerveTextBox.Location = new System.Drawing.Point(0, 645);
			this.VIINerveTextBox.Multiline = true;
			this.VIINerveTextBox.Name = "VIINerveTextBox";
			this.VIINerveTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.VIINerveTextBox.Size = new System.Drawing.Size(758, 93);
			this.VIINerveTextBox.TabIndex = 115;
			// 
			// label106
			// 
			this.label106.AutoSize = true;
			this.label106.Location = new System.Drawing.Point(11, 504);
			this.label106.Name = "label106";
			this.label106.Size = new System.Drawing.Size(110, 13);
			this.label106.TabIndex = 114;
			this.label106.Text = "V (тройничный) нерв";
			// 
			// VNerveTextBox
			// 
			this.VNerveTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.VNerveTextBox.Location = new System.Drawing.Point(0, 520);
			this.VNerveTextBox.Multiline = true;
			this.VNerveTextBox.Name = "VNerveTextBox";
			this.VNerveTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.VNerveTextBox.Size = new System.Drawing.Size(758, 93);
			this.VNerveTextBox.TabIndex = 113;
			// 
			// label105
			// 
			this.label105.AutoSize = true;
			this.label105.Location = new System.Drawing.Point(11, 379);
			this.label105.Name = "label105";
			this.label105.Size = new System.Drawing.Size(311, 13);
			this.label105.TabIndex = 112;
			this.label105.Text = "III, IV, VI (глазодвигательный, блоковый, отводящий) нервы";
			// 
			// IIIIVVINervesTextBox
			// 
			this.IIIIVVINervesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.IIIIVVINervesTextBox.Location = new System.Drawing.Point(0, 395);
			this.IIIIVVINervesTextBox.Multiline = true;
			this.IIIIVVINervesTextBox.Name = "IIIIVVINervesTextBox";
			this.IIIIVVINervesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.IIIIVVINervesTextBox.Size = new System.Drawing.Size(758, 93);
			this.IIIIVVINervesTextBox.TabIndex = 111;
			// 
			// label103
			// 
			this.label103.AutoSize = true;
			this.label103.Location = new System.Drawing.Point(11, 256);
			this.label103.Name = "label103";
			this.label103.Size = new System.Drawing.Size(110, 13);
			this.label103.TabIndex = 110;
			this.label103.Text = "II (зрительный) нерв";
			// 
			// IINerveTextBox
			// 
			this.IINerveTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.IINerveTextBox.Location = new System.Drawing.Point(0, 272);
			this.IINerveTextBox.Multiline = true;
			this.IINerveTextBox.Name = "IINerveTextBox";
			this.IINerveTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.IINerveTextBox.Size = new System.Drawing.Size(758, 93);
			this.IINerveTextBox.TabIndex = 109;
			// 
			// label102
			// 
			this.label102.AutoSize = true;
			this.label102.Location = new System.Drawing.Point(11, 134);
			this.label102.Name = "label102";
			this.label102.Size = new System.Drawing.Size(119, 13);
			this.label102.TabIndex = 108;
			this.label102.Text = "I (обонятельный) нерв";
			// 
			// INerveTextBox
			// 
			this.INerveTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.INerveTextBox.Location = new System.Drawing.Point(0, 150);
			this.INerveTextBox.Multiline = true;
			this.INerveTextBox.Name = "INerveTextBox";
			this.INerveTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.INerveTextBox.Size = new System.Drawing.Size(758, 93);
			this.INerveTextBox.TabIndex = 107;
			// 
			// label86
			// 
			this.label86.AutoSize = true;
			this.label86.Location = new System.Drawing.Point(11, 12);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(93, 13);
			this.label86.TabIndex = 106;
			this.label86.Text = "Общее описание";
			// 
			// ScullTextBox1
			// 
			this.ScullTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.ScullTextBox1.Location = new System.Drawing.Point(0, 28);
			this.ScullTextBox1.Multiline = true;
			this.ScullTextBox1.Name = "ScullTextBox1";
			this.ScullTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ScullTextBox1.Size = new System.Drawing.Size(758, 93);
			this.ScullTextBox1.TabIndex = 102;
			// 
			// ScullCheckPanel
			// 
			this.ScullCheckPanel.Controls.Add(this.ScullCheckkBox1);
			this.ScullCheckPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ScullCheckPanel.Location = new System.Drawing.Point(0, 3540);
			this.ScullCheckPanel.Name = "ScullCheckPanel";
			this.ScullCheckPanel.Size = new System.Drawing.Size(761, 37);
			this.ScullCheckPanel.TabIndex = 131;
			// 
			// ScullCheckkBox1
			// 
			this.ScullCheckkBox1.AutoSize = true;
			this.ScullCheckkBox1.BackColor = System.Drawing.Color.Transparent;
			this.ScullCheckkBox1.Location = new System.Drawing.Point(8, 13);
			this.ScullCheckkBox1.Name = "ScullCheckkBox1";
			this.ScullCheckkBox1.Size = new System.Drawing.Size(113, 17);
			this.ScullCheckkBox1.TabIndex = 97;
			this.ScullCheckkBox1.Text = "Черепные нервы";
			this.ScullCheckkBox1.UseVisualStyleBackColor = false;
			this.ScullCheckkBox1.CheckedChanged += new System.EventHandler(this.ScullCheckkBox1_CheckedChanged);
			// 
			// SpeechPanel
			// 
			this.SpeechPanel.Controls.Add(this.SpeechTextBox1);
			this.SpeechPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.SpeechPanel.Location = new System.Drawing.Point(0, 3434);
			this.SpeechPanel.Name = "SpeechPanel";
			this.SpeechPanel.Size = new System.Drawing.Size(761, 106);
			this.SpeechPanel.TabIndex = 130;
			// 
			// SpeechTextBox1
			// 
			this.SpeechTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.SpeechTextBox1.Location = new System.Drawing.Point(0, 6);
			this.SpeechTextBox1.Multiline = true;
			this.SpeechTextBox1.Name = "SpeechTextBox1";
			this.SpeechTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.SpeechTextBox1.Size = new System.Drawing.Size(758, 93);
			this.SpeechTextBox1.TabIndex = 97;
			// 
			// SpeechCheckPanel
			// 
			this.SpeechCheckPanel.Controls.Add(this.SpeechCheckBox1);
			this.SpeechCheckPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.SpeechCheckPanel.Location = new System.Drawing.Point(0, 3397);
			this.SpeechCheckPanel.Name = "SpeechCheckPanel";
			this.SpeechCheckPanel.Size = new System.Drawing.Size(761, 37);
			this.SpeechCheckPanel.TabIndex = 129;
			// 
			// SpeechCheckBox1
			// 
			this.SpeechCheckBox1.AutoSize = true;
			this.SpeechCheckBox1.BackColor = System.Drawing.Color.Transparent;
			this.SpeechCheckBox1.Location = new System.Drawing.Point(8, 13);
			this.SpeechCheckBox1.Name = "SpeechCheckBox1";
			this.SpeechCheckBox1.Size = new System.Drawing.Size(50, 17);
			this.SpeechCheckBox1.TabIndex = 96;
			this.SpeechCheckBox1.Text = "Речь";
			this.SpeechCheckBox1.UseVisualStyleBackColor = false;
			this.SpeechCheckBox1.CheckedChanged += new System.EventHandler(this.SpeechCheckBox1_CheckedChanged);
			// 
			// MeningSyndrPanel
			// 
			this.MeningSyndrPanel.Controls.Add(this.label82);
			this.MeningSyndrPanel.Controls.Add(this.BrudzinTextBoxLower);
			this.MeningSyndrPanel.Controls.Add(this.label79);
			this.MeningSyndrPanel.Controls.Add(this.BrudzinTextBoxMiddle);
			this.MeningSyndrPanel.Controls.Add(this.label76);
			this.MeningSyndrPanel.Controls.Add(this.BrudzinTextBoxUpper);
			this.MeningSyndrPanel.Controls.Add(this.label35);
			this.MeningSyndrPanel.Controls.Add(this.KernigTextBox);
			this.MeningSyndrPanel.Controls.Add(this.label11);
			this.MeningSyndrPanel.Controls.Add(this.StiffrTextBox);
			this.MeningSyndrPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.MeningSyndrPanel.Location = new System.Drawing.Point(0, 2781);
			this.MeningSyndrPanel.Name = "MeningSyndrPanel";
			this.MeningSyndrPanel.Size = new System.Drawing.Size(761, 616);
			this.MeningSyndrPanel.TabIndex = 128;
			// 
			// label82
			// 
			this.label82.AutoSize = true;
			this.label82.Location = new System.Drawing.Point(11, 497);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(171, 13);
			this.label82.TabIndex = 105;
			this.label82.Text = "Симптом Брудзинского(нижний)";
			// 
			// BrudzinTextBoxLower
			// 
			this.BrudzinTextBoxLower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.BrudzinTextBoxLower.Location = new System.Drawing.Point(0, 513);
			this.BrudzinTextBoxLower.Multiline = true;
			this.BrudzinTextBoxLower.Name = "BrudzinTextBoxLower";
			this.BrudzinTextBoxLower.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.BrudzinTextBoxLower.Size = new System.Drawing.Size(758, 93);
			this.BrudzinTextBoxLower.TabIndex = 104;
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.Location = new System.Drawing.Point(11, 374);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(175, 13);
			this.label79.TabIndex = 103;
			this.label79.Text = "Симптом Брудзинского(средний)";
			// 
			// BrudzinTextBoxMiddle
			// 
			this.BrudzinTextBoxMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.BrudzinTextBoxMiddle.Location = new System.Drawing.Point(0, 390);
			this.BrudzinTextBoxMiddle.Multiline = true;
			this.BrudzinTextBoxMiddle.Name = "BrudzinTextBoxMiddle";
			this.BrudzinTextBoxMiddle.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.BrudzinTextBoxMiddle.Size = new System.Drawing.Size(758, 93);
			this.BrudzinTextBoxMiddle.TabIndex = 102;
			// 
			// label76
			// 
			this.label76.AutoSize = true;
			this.label76.Location = new System.Drawing.Point(11, 250);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(174, 13);
			this.label76.TabIndex = 101;
			this.label76.Text = "Симптом Брудзинского(верхний)";
			// 
			// BrudzinTextBoxUpper
			// 
			this.BrudzinTextBoxUpper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.BrudzinTextBoxUpper.Location = new System.Drawing.Point(0, 266);
			this.BrudzinTextBoxUpper.Multiline = true;
			this.BrudzinTextBoxUpper.Name = "BrudzinTextBoxUpper";
			this.BrudzinTextBoxUpper.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.BrudzinTextBoxUpper.Size = new System.Drawing.Size(758, 93);
			this.BrudzinTextBoxUpper.TabIndex = 100;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(11, 128);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(98, 13);
			this.label35.TabIndex = 99;
			this.label35.Text = "Симптом Кернига";
			// 
			// KernigTextBox
			// 
			this.KernigTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.KernigTextBox.Location = new System.Drawing.Point(0, 144);
			this.KernigTextBox.Multiline = true;
			this.KernigTextBox.Name = "KernigTextBox";
			this.KernigTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.KernigTextBox.Size = new System.Drawing.Size(758, 93);
			this.KernigTextBox.TabIndex = 98;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(11, 11);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(163, 13);
			this.label11.TabIndex = 97;
			this.label11.Text = "Ригидность затылочных мышц";
			// 
			// StiffrTextBox
			// 
			this.StiffrTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.StiffrTextBox.Location = new System.Drawing.Point(0, 27);
			this.StiffrTextBox.Multiline = true;
			this.StiffrTextBox.Name = "StiffrTextBox";
			this.StiffrTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.StiffrTextBox.Size = new System.Drawing.Size(758, 93);
			this.StiffrTextBox.TabIndex = 96;
			// 
			// MeninCheckPanel
			// 
			this.MeninCheckPanel.Controls.Add(this.MeningSyndrCheckBox1);
			this.MeninCheckPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.MeninCheckPanel.Location = new System.Drawing.Point(0, 2744);
			this.MeninCheckPanel.Name = "MeninCheckPanel";
			this.MeninCheckPanel.Size = new System.Drawing.Size(761, 37);
			this.MeninCheckPanel.TabIndex = 127;
			// 
			// MeningSyndrCheckBox1
			// 
			this.MeningSyndrCheckBox1.AutoSize = true;
			this.MeningSyndrCheckBox1.BackColor = System.Drawing.Color.Transparent;
			this.MeningSyndrCheckBox1.Location = new System.Drawing.Point(8, 13);
			this.MeningSyndrCheckBox1.Name = "MeningSyndrCheckBox1";
			this.MeningSyndrCheckBox1.Size = new System.Drawing.Size(155, 17);
			this.MeningSyndrCheckBox1.TabIndex = 95;
			this.MeningSyndrCheckBox1.Text = "Менингеальный синдром";
			this.MeningSyndrCheckBox1.UseVisualStyleBackColor = false;
			this.MeningSyndrCheckBox1.CheckedChanged += new System.EventHandler(this.MeningSyndrCheckBox1_CheckedChanged);
			// 
			// HightActivityPanel
			// 
			this.HightActivityPanel.Controls.Add(this.OrientationDisordersCheckBox);
			this.HightActivityPanel.Controls.Add(this.BehavioralDisordersCheckBox);
			this.HightActivityPanel.Controls.Add(this.ViolationCriticismCheckBox);
			this.HightActivityPanel.Controls.Add(this.MemoryImpCheckBox);
			this.HightActivityPanel.Controls.Add(this.HightActTextBox1);
			this.HightActivityPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.HightActivityPanel.Location = new System.Drawing.Point(0, 2610);
			this.HightActivityPanel.Name = "HightActivityPanel";
			this.HightActivityPanel.Size = new System.Drawing.Size(761, 134);
			this.HightActivityPanel.TabIndex = 126;
			// 
			// OrientationDisordersCheckBox
			// 
			this.OrientationDisordersCheckBox.AutoSize = true;
			this.OrientationDisordersCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.OrientationDisordersCheckBox.Location = new System.Drawing.Point(487, 12);
			this.OrientationDisordersCheckBox.Name = "OrientationDisordersCheckBox";
			this.OrientationDisordersCheckBox.Size = new System.Drawing.Size(145, 17);
			this.OrientationDisordersCheckBox.TabIndex = 99;
			this.OrientationDisordersCheckBox.Text = "Нарушения ориентации";
			this.OrientationDisordersCheckBox.UseVisualStyleBackColor = false;
			// 
			// BehavioralDisordersCheckBox
			// 
			this.BehavioralDisordersCheckBox.AutoSize = true;
			this.BehavioralDisordersCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.BehavioralDisordersCheckBox.Location = new System.Drawing.Point(309, 12);
			this.BehavioralDisordersCheckBox.Name = "BehavioralDisordersCheckBox";
			this.BehavioralDisordersCheckBox.Size = new System.Drawing.Size(149, 17);
			this.BehavioralDisordersCheckBox.TabIndex = 98;
			this.BehavioralDisordersCheckBox.Text = "Нарушения в поведении";
			this.BehavioralDisordersCheckBox.UseVisualStyleBackColor = false;
			// 
			// ViolationCriticismCheckBox
			// 
			this.ViolationCriticismCheckBox.AutoSize = true;
			this.ViolationCriticismCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.ViolationCriticismCheckBox.Location = new System.Drawing.Point(154, 12);
			this.ViolationCriticismCheckBox.Name = "ViolationCriticismCheckBox";
			this.ViolationCriticismCheckBox.Size = new System.Drawing.Size(127, 17);
			this.ViolationCriticismCheckBox.TabIndex = 97;
			this.ViolationCriticismCheckBox.Text = "Нарушения критики";
			this.ViolationCriticismCheckBox.UseVisualStyleBackColor = false;
			// 
			// MemoryImpCheckBox
			// 
			this.MemoryImpCheckBox.AutoSize = true;
			this.MemoryImpCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.MemoryImpCheckBox.Location = new System.Drawing.Point(8, 12);
			this.MemoryImpCheckBox.Name = "MemoryImpCheckBox";
			this.MemoryImpCheckBox.Size = new System.Drawing.Size(123, 17);
			this.MemoryImpCheckBox.TabIndex = 96;
			this.MemoryImpCheckBox.Text = "Нарушения памяти";
			this.MemoryImpCheckBox.UseVisualStyleBackColor = false;
			// 
			// HightActTextBox1
			// 
			this.HightActTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.HightActTextBox1.Location = new System.Drawing.Point(0, 35);
			this.HightActTextBox1.Multiline = true;
			this.HightActTextBox1.Name = "HightActTextBox1";
			this.HightActTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.HightActTextBox1.Size = new System.Drawing.Size(758, 93);
			this.HightActTextBox1.TabIndex = 95;
			// 
			// HighActivPanelCheck
			// 
			this.HighActivPanelCheck.Controls.Add(this.HighActivityCheckBox1);
			this.HighActivPanelCheck.Dock = System.Windows.Forms.DockStyle.Top;
			this.HighActivPanelCheck.Location = new System.Drawing.Point(0, 2573);
			this.HighActivPanelCheck.Name = "HighActivPanelCheck";
			this.HighActivPanelCheck.Size = new System.Drawing.Size(761, 37);
			this.HighActivPanelCheck.TabIndex = 125;
			// 
			// HighActivityCheckBox1
			// 
			this.HighActivityCheckBox1.AutoSize = true;
			this.HighActivityCheckBox1.BackColor = System.Drawing.Color.Transparent;
			this.HighActivityCheckBox1.Location = new System.Drawing.Point(8, 13);
			this.HighActivityCheckBox1.Name = "HighActivityCheckBox1";
			this.HighActivityCheckBox1.Size = new System.Drawing.Size(347, 17);
			this.HighActivityCheckBox1.TabIndex = 94;
			this.HighActivityCheckBox1.Text = "Высшая корковая деятельность и психоэмоциональная сфера";
			this.HighActivityCheckBox1.UseVisualStyleBackColor = false;
			this.HighActivityCheckBox1.CheckedChanged += new System.EventHandler(this.HighActivityCheckBox1_CheckedChanged);
			// 
			// BrainPanel
			// 
			this.BrainPanel.Controls.Add(this.VomitCheckBox);
			this.BrainPanel.Controls.Add(this.DizzinessCheckBox);
			this.BrainPanel.Controls.Add(this.NauseaCheckBox);
			this.BrainPanel.Controls.Add(this.BrainPainCheckBox);
			this.BrainPanel.Controls.Add(this.BrainDescTextBox1);
			this.BrainPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.BrainPanel.Location = new System.Drawing.Point(0, 2439);
			this.BrainPanel.Name = "BrainPanel";
			this.BrainPanel.Size = new System.Drawing.Size(761, 134);
			this.BrainPanel.TabIndex = 124;
			// 
			// VomitCheckBox
			// 
			this.VomitCheckBox.AutoSize = true;
			this.VomitCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.VomitCheckBox.Location = new System.Drawing.Point(342, 12);
			this.VomitCheckBox.Name = "VomitCheckBox";
			this.VomitCheckBox.Size = new System.Drawing.Size(56, 17);
			this.VomitCheckBox.TabIndex = 98;
			this.VomitCheckBox.Text = "Рвота";
			this.VomitCheckBox.UseVisualStyleBackColor = false;
			// 
			// DizzinessCheckBox
			// 
			this.DizzinessCheckBox.AutoSize = true;
			this.DizzinessCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.DizzinessCheckBox.Location = new System.Drawing.Point(209, 12);
			this.DizzinessCheckBox.Name = "DizzinessCheckBox";
			this.DizzinessCheckBox.Size = new System.Drawing.Size(111, 17);
			this.DizzinessCheckBox.TabIndex = 97;
			this.DizzinessCheckBox.Text = "Головокружение";
			this.DizzinessCheckBox.UseVisualStyleBackColor = false;
			// 
			// NauseaCheckBox
			// 
			this.NauseaCheckBox.AutoSize = true;
			this.NauseaCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.NauseaCheckBox.Location = new System.Drawing.Point(123, 12);
			this.NauseaCheckBox.Name = "NauseaCheckBox";
			this.NauseaCheckBox.Size = new System.Drawing.Size(70, 17);
			this.NauseaCheckBox.TabIndex = 96;
			this.NauseaCheckBox.Text = "Тошнота";
			this.NauseaCheckBox.UseVisualStyleBackColor = false;
			// 
			// BrainPainCheckBox
			// 
			this.BrainPainCheckBox.AutoSize = true;
			this.BrainPainCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.BrainPainCheckBox.Location = new System.Drawing.Point(8, 12);
			this.BrainPainCheckBox.Name = "BrainPainCheckBox";
			this.BrainPainCheckBox.Size = new System.Drawing.Size(101, 17);
			this.BrainPainCheckBox.TabIndex = 95;
			this.BrainPainCheckBox.Text = "Головная боль";
			this.BrainPainCheckBox.UseVisualStyleBackColor = false;
			// 
			// BrainDescTextBox1
			// 
			this.BrainDescTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.BrainDescTextBox1.Location = new System.Drawing.Point(0, 35);
			this.BrainDescTextBox1.Multiline = true;
			this.BrainDescTextBox1.Name = "BrainDescTextBox1";
			this.BrainDescTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.BrainDescTextBox1.Size = new System.Drawing.Size(758, 93);
			this.BrainDescTextBox1.TabIndex = 94;
			// 
			// NeuroStatusPanel
			// 
			this.NeuroStatusPanel.Controls.Add(this.neurotextPanel);
			this.NeuroStatusPanel.Controls.Add(this.BrainSympCheckBox1);
			this.NeuroStatusPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.NeuroStatusPanel.Location = new System.Drawing.Point(0, 2382);
			this.NeuroStatusPanel.Name = "NeuroStatusPanel";
			this.NeuroStatusPanel.Size = new System.Drawing.Size(761, 57);
			this.NeuroStatusPanel.TabIndex = 123;
			// 
			// neurotextPanel
			// 
			this.neurotextPanel.BackColor = System.Drawing.Color.Transparent;
			this.neurotextPanel.Controls.Add(this.label101);
			this.neurotextPanel.Location = new System.Drawing.Point(3, 0);
			this.neurotextPanel.Name = "neurotextPanel";
			this.neurotextPanel.Size = new System.Drawing.Size(755, 29);
			this.neurotextPanel.TabIndex = 92;
			// 
			// label101
			// 
			this.label101.AutoSize = true;
			this.label101.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label101.Location = new System.Drawing.Point(11, 7);
			this.label101.Name = "label101";
			this.label101.Size = new System.Drawing.Size(172, 15);
			this.label101.TabIndex = 0;
			this.label101.Text = "Неврологический статус";
			// 
			// BrainSympCheckBox1
			// 
			this.BrainSympCheckBox1.AutoSize = true;
			this.BrainSympCheckBox1.BackColor = System.Drawing.Color.Transparent;
			this.BrainSympCheckBox1.Location = new System.Drawing.Point(8, 35);
			this.BrainSympCheckBox1.Name = "BrainSympCheckBox1";
			this.BrainSympCheckBox1.Size = new System.Drawing.Size(162, 17);
			this.BrainSympCheckBox1.TabIndex = 93;
			this.BrainSympCheckBox1.Text = "Общемозговые симптомы";
			this.BrainSympCheckBox1.UseVisualStyleBackColor = false;
			this.BrainSympCheckBox1.CheckedChanged += new System.EventHandler(this.BrainSympCheckBox1_CheckedChanged);
			// 
			// KidneyPanel
			// 
			this.KidneyPanel.Controls.Add(this.label57);
			this.KidneyPanel.Controls.Add(this.EhrRusUe9843jmmgLinkBox1);
			this.KidneyPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.KidneyPanel.Location = new System.Drawing.Point(0, 2332);
			this.KidneyPanel.Name = "KidneyPanel";
			this.KidneyPanel.Size = new System.Drawing.Size(761, 50);
			this.KidneyPanel.TabIndex = 9;
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(11, 9);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(187, 13);
			this.label57.TabIndex = 92;
			this.label57.Text = "Стадия хронической болезни почек";
			// 
			// EhrRusUe9843jmmgLinkBox1
			// 
			this.EhrRusUe9843jmmgLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusUe9843jmmgLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusUe9843jmmgLinkBox1.EnteredText = "";
			this.EhrRusUe9843jmmgLinkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusUe9843jmmgLinkBox1.Location = new System.Drawing.Point(3, 24);
			this.EhrRusUe9843jmmgLinkBox1.Name = "EhrRusUe9843jmmgLinkBox1";
			this.EhrRusUe9843jmmgLinkBox1.Size = new System.Drawing.Size(752, 20);
			this.EhrRusUe9843jmmgLinkBox1.TabIndex = 91;
			// 
			// DigestionPanel
			// 
			this.DigestionPanel.Controls.Add(this.AbdomenListView21);
			this.DigestionPanel.Controls.Add(this.TongueDescListView21);
			this.DigestionPanel.Controls.Add(this.panel24);
			this.DigestionPanel.Controls.Add(this.PresenceDiseaseCheckBox1);
			this.DigestionPanel.Controls.Add(this.label53);
			this.DigestionPanel.Controls.Add(this.label54);
			this.DigestionPanel.Controls.Add(this.panel25);
			this.DigestionPanel.Controls.Add(this.label55);
			this.DigestionPanel.Controls.Add(this.EhrRusG5LN2G7PTBLinkBox1);
			this.DigestionPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.DigestionPanel.Location = new System.Drawing.Point(0, 1977);
			this.DigestionPanel.Name = "DigestionPanel";
			this.DigestionPanel.Size = new System.Drawing.Size(761, 355);
			this.DigestionPanel.TabIndex = 122;
			// 
			// AbdomenListView21
			// 
			this.AbdomenListView21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AbdomenListView21.CanOpenObjects = true;
			this.AbdomenListView21.ForceReadOnly = false;
			this.AbdomenListView21.FullRowSelect = true;
			this.AbdomenListView21.GridLines = true;
			this.AbdomenListView21.HideSelection = false;
			this.AbdomenListView21.Location = new System.Drawing.Point(0, 172);
			this.AbdomenListView21.Name = "AbdomenListView21";
			this.AbdomenListView21.OwnerDraw = true;
			this.AbdomenListView21.SelectedObject = null;
			this.AbdomenListView21.ShowItemToolTips = true;
			this.AbdomenListView21.Size = new System.Drawing.Size(758, 92);
			this.AbdomenListView21.StyleType = null;
			this.AbdomenListView21.TabIndex = 17;
			this.AbdomenListView21.UseCompatibleStateImageBehavior = false;
			this.AbdomenListView21.View = System.Windows.Forms.View.Details;
			this.AbdomenListView21.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AbdomenListView21_OnAdd_1);
			// 
			// TongueDescListView21
			// 
			this.TongueDescListView21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TongueDescListView21.CanOpenObjects = true;
			this.TongueDescListView21.ForceReadOnly = false;
			this.TongueDescListView21.FullRowSelect = true;
			this.TongueDescListView21.GridLines = true;
			this.TongueDescListView21.HideSelection = false;
			this.TongueDescListView21.Location = new System.Drawing.Point(0, 59);
			this.TongueDescListView21.Name = "TongueDescListView21";
			this.TongueDescListView21.OwnerDraw = true;
			this.TongueDescListView21.SelectedObject = null;
			this.TongueDescListView21.ShowItemToolTips = true;
			this.TongueDescListView21.Size = new System.Drawing.Size(758, 92);
			this.TongueDescListView21.StyleType = null;
			this.TongueDescListView21.TabIndex = 16;
			this.TongueDescListView21.UseCompatibleStateImageBehavior = false;
			this.TongueDescListView21.View = System.Windows.Forms.View.Details;
			this.TongueDescListView21.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.TongueDescListView21_OnAdd_1);
			// 
			// panel24
			// 
			this.panel24.BackColor = System.Drawing.Color.Transparent;
			this.panel24.Controls.Add(this.label52);
			this.panel24.Location = new System.Drawing.Point(0, 3);
			this.panel24.Name = "panel24";
			this.panel24.Size = new System.Drawing.Size(761, 37);
			this.panel24.TabIndex = 84;
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label52.Location = new System.Drawing.Point(11, 14);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(159, 15);
			this.label52.TabIndex = 0;
			this.label52.Text = "Система пищеварения";
			// 
			// PresenceDiseaseCheckBox1
			// 
			this.PresenceDiseaseCheckBox1.AutoSize = true;
			this.PresenceDiseaseCheckBox1.BackColor = System.Drawing.Color.Transparent;
			this.PresenceDiseaseCheckBox1.Location = new System.Drawing.Point(8, 334);
			this.PresenceDiseaseCheckBox1.Name = "PresenceDiseaseCheckBox1";
			this.PresenceDiseaseCheckBox1.Size = new System.Drawing.Size(275, 17);
			this.PresenceDiseaseCheckBox1.TabIndex = 92;
			this.PresenceDiseaseCheckBox1.Text = "Наличие хронической болезни почек в анамнезе";
			this.PresenceDiseaseCheckBox1.UseVisualStyleBackColor = false;
			this.PresenceDiseaseCheckBox1.CheckedChanged += new System.EventHandler(this.PresenceDiseaseCheckBox1_CheckedChanged);
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(11, 44);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(92, 13);
			this.label53.TabIndex = 85;
			this.label53.Text = "Описание языка";
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(11, 154);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(97, 13);
			this.label54.TabIndex = 87;
			this.label54.Text = "Описание живота";
			// 
			// panel25
			// 
			this.panel25.BackColor = System.Drawing.Color.Transparent;
			this.panel25.Controls.Add(this.label56);
			this.panel25.Location = new System.Drawing.Point(0, 298);
			this.panel25.Name = "panel25";
			this.panel25.Size = new System.Drawing.Size(755, 29);
			this.panel25.TabIndex = 91;
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label56.Location = new System.Drawing.Point(11, 7);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(158, 15);
			this.label56.TabIndex = 0;
			this.label56.Text = "Мочеполовая система";
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(10, 274);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(95, 13);
			this.label55.TabIndex = 89;
			this.label55.Text = "Описание печени";
			// 
			// EhrRusG5LN2G7PTBLinkBox1
			// 
			this.EhrRusG5LN2G7PTBLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusG5LN2G7PTBLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusG5LN2G7PTBLinkBox1.EnteredText = "";
			this.EhrRusG5LN2G7PTBLinkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusG5LN2G7PTBLinkBox1.Location = new System.Drawing.Point(119, 272);
			this.EhrRusG5LN2G7PTBLinkBox1.Name = "EhrRusG5LN2G7PTBLinkBox1";
			this.EhrRusG5LN2G7PTBLinkBox1.Size = new System.Drawing.Size(639, 20);
			this.EhrRusG5LN2G7PTBLinkBox1.TabIndex = 90;
			// 
			// panel23
			// 
			this.panel23.Controls.Add(this.EhrRusJGNGHFVHJDLinkBox1);
			this.panel23.Controls.Add(this.label51);
			this.panel23.Controls.Add(this.EhrRus527HJFU6OJLinkBox1);
			this.panel23.Controls.Add(this.label50);
			this.panel23.Controls.Add(this.label49);
			this.panel23.Controls.Add(this.EhrRusJluh4f78s3LinkBox1);
			this.panel23.Controls.Add(this.label48);
			this.panel23.Controls.Add(this.label47);
			this.panel23.Controls.Add(this.EhrRus94FEOPJI3FLinkBox1);
			this.panel23.Controls.Add(this.MarkerNecroCheckBox1);
			this.panel23.Controls.Add(this.PresenceCardioShockCheckBox1);
			this.panel23.Controls.Add(this.EhrRusKggb29600eLinkBox1);
			this.panel23.Controls.Add(this.PresenceVeinCheckBox1);
			this.panel23.Controls.Add(this.label46);
			this.panel23.Controls.Add(this.label45);
			this.panel23.Controls.Add(this.TimeSeizureReliefTextBox1);
			this.panel23.Controls.Add(this.CharactEcgTextBox1);
			this.panel23.Controls.Add(this.label44);
			this.panel23.Controls.Add(this.DateSeizureReliefDateBox5);
			this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel23.Location = new System.Drawing.Point(0, 1622);
			this.panel23.Name = "panel23";
			this.panel23.Size = new System.Drawing.Size(761, 355);
			this.panel23.TabIndex = 8;
			// 
			// EhrRusJGNGHFVHJDLinkBox1
			// 
			this.EhrRusJGNGHFVHJDLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusJGNGHFVHJDLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusJGNGHFVHJDLinkBox1.EnteredText = "";
			this.EhrRusJGNGHFVHJDLinkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusJGNGHFVHJDLinkBox1.Location = new System.Drawing.Point(388, 129);
			this.EhrRusJGNGHFVHJDLinkBox1.Name = "EhrRusJGNGHFVHJDLinkBox1";
			this.EhrRusJGNGHFVHJDLinkBox1.Size = new System.Drawing.Size(368, 20);
			this.EhrRusJGNGHFVHJDLinkBox1.TabIndex = 67;
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(11, 328);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(402, 13);
			this.label51.TabIndex = 82;
			this.label51.Text = "Оценка гемодинамического профиля при острой сердечной недостаточности";
			// 
			// EhrRus527HJFU6OJLinkBox1
			// 
			this.EhrRus527HJFU6OJLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRus527HJFU6OJLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus527HJFU6OJLinkBox1.EnteredText = "";
			this.EhrRus527HJFU6OJLinkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRus527HJFU6OJLinkBox1.Location = new System.Drawing.Point(388, 206);
			this.EhrRus527HJFU6OJLinkBox1.Name = "EhrRus527HJFU6OJLinkBox1";
		}
		#endregion
	}
}
