/*
 * A data-bound form edits a rehabilitation expertise record and computes or clears a
 * rehabilitation routing scale result for it. CustomInitControls binds the editors to record
 * attributes. RefreshData shows either the curation-level pair or the routing-scale group,
 * depending on the patient's age. The scale result lives in two attributes: an integer score and
 * the checked items. The items are stored as Base64 of UTF-8 XML written by SerializeList and read
 * back by DeserializeList. Each handler that changes the scale calls SetDirty, then refreshes the
 * link labels through RefreshCheckedItems.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common.Attributes;
using PriteTra.Common.Collections.Generic;
using PriteTra.Expression;
using PriteTra.Expression.Managers;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using Expr = PriteTra.Expression;
using System.Xml.Serialization;
using System.Xml;
using System.IO;

namespace AKUZ.Client
{
	/// <summary>
	/// Описание режима реабилитации. Экспертиза необходимости 
	/// прохождения реабилитации
	/// </summary>
	public class RekExpertiseRehabForm : AKUZDataForm
	{
		/// <summary>
		/// Casts the form's bound data object, so binding an object of another type throws
		/// InvalidCastException on first access.
		/// </summary>
		private AKUZ.Entities.REK_EXPERTISE_REHAB RekRehab
		{
			get { return (AKUZ.Entities.REK_EXPERTISE_REHAB)this.DataObjectAtPath; }
		}

		/// <summary>
		/// Конструктор класса
		/// </summary>
		public RekExpertiseRehabForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets its data path before Connect. Date, annotation and conclusion use
		/// attributes declared on REK_EXPERTISE; the rest use REK_EXPERTISE_REHAB.
		/// </summary>
		protected override void CustomInitControls()
		{
			MCDateVCLibDateBox.SetDataPath(REK_EXPERTISE.siaBeginTime);
			Connect(MCDateVCLibDateBox);
			AnnotationDbcTextBox.SetDataPath(REK_EXPERTISE.siaAnnotation);
			Connect(AnnotationDbcTextBox);
			ConclusionDbcTextBox.SetDataPath(REK_EXPERTISE.siaConclusion);
			Connect(ConclusionDbcTextBox);
			MCResultDbcComboBoxTbl.SetDataPath(REK_EXPERTISE_REHAB.sichMCResult);
			Connect(MCResultDbcComboBoxTbl);
			CurationLevelDbcComboBoxTbl.SetDataPath(REK_EXPERTISE_REHAB.sichCurationLevel);
			Connect(CurationLevelDbcComboBoxTbl);
			RehabRoutingScaleAKUZNumBox.SetDataPath(REK_EXPERTISE_REHAB.siaRehabRoutingScale);
			Connect(RehabRoutingScaleAKUZNumBox);
			EhrRusChr367VCLibLinkBox.SetDataPath(REK_EXPERTISE_REHAB.sipExpertiseType);
			Connect(EhrRusChr367VCLibLinkBox);
		}

		public override string Caption
		{
			get
			{
				return "Экспертиза необходимости прохождения реабилитации";
			}
		}

		/// <summary>
		/// Adds the patient birthday, reached through event, ambulance card and patient, plus both
		/// scale attributes to the base set, because RefreshData and the link handlers read them.
		/// </summary>
		public override Expr::PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			Expr::PathsCollection pc = base.GetRequiredAttributes(context);
			pc.Add(new Expr::Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
			pc.Add(new Expr::Path(REK_EXPERTISE_REHAB.siaScaleCheckedItems));
			pc.Add(new Expr::Path(REK_EXPERTISE_REHAB.siaRehabRoutingScale));
			return pc;
		}

		public override void RefreshData()
		{
			this.RefreshCheckedItems();
			// Age is the difference of calendar years only, ignoring month and day. A patient born
			// late in a year counts as 18 from January 1 of the year of their 18th birthday.
			if (LocalConfiguration.GetDateTime().Year - RekRehab.RekEvent.AmbulanceCard.Patient.Birthday.Value.Year < 18)
			{
				// The curation-level pair and the routing-scale controls share the same place on
				// the form, so exactly one group is visible at a time.
				CurationLevelDbcComboBoxTbl.Visible = true;
				CurationLevelLabel.Visible = true;
				RehabRoutingScaleLabel.Visible = false;
				RehabRoutingScaleAKUZNumBox.Visible = false;
				CalculateRehabRoutingScaleLinkLabel.Visible = false;
				RemoveRehabRoutingScaleLinkLabel.Visible = false;
			}
			else
			{
				CurationLevelDbcComboBoxTbl.Visible = false;
				CurationLevelLabel.Visible = false;
				RehabRoutingScaleLabel.Visible = true;
				RehabRoutingScaleAKUZNumBox.Visible = true;
				CalculateRehabRoutingScaleLinkLabel.Visible = true;
				RemoveRehabRoutingScaleLinkLabel.Visible = true;
			}
			base.RefreshData();
		}
		/// <summary>
		/// Shows the scale checked form
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.Windows.Forms.LinkLabelLinkClickedEventArgs"/> instance containing the event data.</param>
		private void CalculateRehabRoutingScaleLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Seeds the scale form with the stored checked items, or with an empty list when there
			// is no score yet.
			RMScaleForm frm = new RMScaleForm();

			// The score is tested rather than the item string, so items are deserialized only when
			// a score exists.
			if (RekRehab.RehabRoutingScale.IsNull)
				frm.Data = this.DeserializeList(string.Empty);
			else
				frm.Data = this.DeserializeList(RekRehab.ScaleCheckedItems.Value);

			frm.SchemaComponent = UIHelper.GetSchemaComponent(this);
			// Passes this form's ForceReadOnly flag, so the scale form follows the same edit mode.
			PriteTra.Processes.UI.OpenFormProcess.Run(frm, true, this.ForceReadOnly); // Вызов формы
			// Only a pair of score and checked-item list is accepted. If Data still holds the
			// List<string> passed in, the type test fails and the record stays unchanged.
			if (frm.Data != null)
			{
				KeyValuePair<int, List<string>> btn;
				if(frm.Data is KeyValuePair<int, List<string>>)
                {
					btn = (KeyValuePair<int, List<string>>)frm.Data;
					// In read-only mode a returned result is discarded.
					if (!ForceReadOnly)
					{
						int btncount = ((KeyValuePair<int, List<string>>)btn).Key;
						List<string> l1 = (((KeyValuePair<int, List<string>>)btn).Value);
						// For example, Key 3 with items ["a","b"] stores score 3 and the Base64
						// text of the XML list.
						RekRehab.RehabRoutingScale.Value = btncount;
						RekRehab.ScaleCheckedItems.Value = SerializeList(l1);

						this.SetDirty();
					}
				}
			}
			// Runs whether or not a result was accepted, so the link texts match the stored score.
			this.RefreshCheckedItems();
		
		}


		/// <summary>
		/// Refreshs the checked items.
		/// </summary>
		private void RefreshCheckedItems()
		{
			// With no score, the calculate link is enabled only when editable and removal is
			// disabled. With a score, the calculate link only relabels and its Enabled state is
			// left as it was.
			if (RekRehab.RehabRoutingScale.IsNull)
			{
				CalculateRehabRoutingScaleLinkLabel.Text = "Рассчитать";
				RemoveRehabRoutingScaleLinkLabel.Enabled = false;
				CalculateRehabRoutingScaleLinkLabel.Enabled = ! this.ForceReadOnly;
			}
			else
			{
				RehabRoutingScaleAKUZNumBox.Text = RekRehab.RehabRoutingScale.Value.ToString();
				CalculateRehabRoutingScaleLinkLabel.Text = "Просмотр";
				RemoveRehabRoutingScaleLinkLabel.Enabled = ! this.ForceReadOnly;
			}

		}

		/// <summary>
		/// Десериализация списка с данными формы оценки по шкале
		/// </summary>
		private List<string> DeserializeList(string checkedItems)
		{
			try
			{
				// Null or empty input yields an empty list instead of a parse error.
				if (String.IsNullOrEmpty(checkedItems))
				{
					return new List<string>();
				}

				XmlSerializer deserializer = new XmlSerializer(typeof(List<string>));
				UTF8Encoding encoding = new UTF8Encoding();
				// Reverses SerializeList: Base64, then UTF-8 bytes, then XML text, then the list.
				// Bad Base64 throws FormatException, and the catch rethrows it unchanged.
				byte[] buffer = Convert.FromBase64String(checkedItems);
				using (StringReader stringReader = new StringReader(encoding.GetString(buffer)))
				{
					return (List<string>)deserializer.Deserialize(stringReader);
				}
			}
			catch { throw; }
		}

		/// <summary>
		/// Сериализация списка с данными формы оценки по шкале
		/// </summary>
		private string SerializeList(List<string> checkedItems)
		{
			try
			{
				string result;
				XmlSerializer serializer = new XmlSerializer(typeof(List<string>));
				using (StringWriter stringWriter = new StringWriter())
				{
					using (XmlWriter xmlWriter = XmlWriter.Create(stringWriter))
					{
						serializer.Serialize(xmlWriter, checkedItems);
						// The serialized XML is encoded as UTF-8 and then as Base64, so
						// DeserializeList must undo these steps in reverse order.
						result = Convert.ToBase64String(new UTF8Encoding().GetBytes(stringWriter.ToString()));
					}
				}
				return result;
			}
			catch { throw; }
		}
		/// <summary>
		/// Removes the rehab routing scale link label_ link clicked.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.Windows.Forms.LinkLabelLinkClickedEventArgs"/> instance containing the event data.</param>
		private void RemoveRehabRoutingScaleLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// On OK, both scale attributes are nulled together, matching the calculation handler
			// that sets both. RefreshData then re-runs the layout and RefreshCheckedItems, which
			// now sees no score.
			if ((MessageBox.Show("Удалить результаты оценки?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK))
			{
				RekRehab.RehabRoutingScale.IsNull = true;
				RekRehab.ScaleCheckedItems.IsNull = true;
				SetDirty();
				RefreshData();
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so normally only base disposal runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private PriteTra.UI.DbcTextBox AnnotationDbcTextBox;
		System.Windows.Forms.Label AnnotationLabel;
		private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
		System.Windows.Forms.Label ConclusionLabel;
		private PriteTra.UI.DbcComboBoxTbl MCResultDbcComboBoxTbl;
		private System.Windows.Forms.Label MCResultLabel;
		private PriteTra.UI.DbcComboBoxTbl CurationLevelDbcComboBoxTbl;
		private System.Windows.Forms.Label CurationLevelLabel;
		private PriteTra.UI.AKUZNumBox RehabRoutingScaleAKUZNumBox;
		private System.Windows.Forms.Label RehabRoutingScaleLabel;
		private PriteTra.UI.VCLibDateBox MCDateVCLibDateBox;
		private System.Windows.Forms.Label MCDateLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusChr367VCLibLinkBox;
		private System.Windows.Forms.Label EhrRusChr367Label;
		private System.Windows.Forms.LinkLabel CalculateRehabRoutingScaleLinkLabel;
		private System.Windows.Forms.LinkLabel RemoveRehabRoutingScaleLinkLabel;

		/// <summary>
		/// The form has a fixed 808x267 size. The score box accepts 0 to 100 but is neither enabled
		/// nor editable, so the score is set only through the scale form.
		/// </summary>
		private void InitializeComponent()
		{
			this.AnnotationLabel = new System.Windows.Forms.Label();
			this.ConclusionLabel = new System.Windows.Forms.Label();
			this.MCResultLabel = new System.Windows.Forms.Label();
			this.CurationLevelLabel = new System.Windows.Forms.Label();
			this.RehabRoutingScaleLabel = new System.Windows.Forms.Label();
			this.MCDateLabel = new System.Windows.Forms.Label();
			this.EhrRusChr367Label = new System.Windows.Forms.Label();
			this.AnnotationDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MCResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.CurationLevelDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.RehabRoutingScaleAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.MCDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusChr367VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CalculateRehabRoutingScaleLinkLabel = new System.Windows.Forms.LinkLabel();
			this.RemoveRehabRoutingScaleLinkLabel = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// AnnotationLabel
			// 
			this.AnnotationLabel.AutoSize = true;
			this.AnnotationLabel.Location = new System.Drawing.Point(13, 176);
			this.AnnotationLabel.Name = "AnnotationLabel";
			this.AnnotationLabel.Size = new System.Drawing.Size(70, 13);
			this.AnnotationLabel.TabIndex = 4;
			this.AnnotationLabel.Text = "Примечание";
			// 
			// ConclusionLabel
			// 
			this.ConclusionLabel.AutoSize = true;
			this.ConclusionLabel.Location = new System.Drawing.Point(13, 90);
			this.ConclusionLabel.Name = "ConclusionLabel";
			this.ConclusionLabel.Size = new System.Drawing.Size(69, 13);
			this.ConclusionLabel.TabIndex = 8;
			this.ConclusionLabel.Text = "Заключение";
			// 
			// MCResultLabel
			// 
			this.MCResultLabel.AutoSize = true;
			this.MCResultLabel.Location = new System.Drawing.Point(309, 13);
			this.MCResultLabel.Name = "MCResultLabel";
			this.MCResultLabel.Size = new System.Drawing.Size(139, 13);
			this.MCResultLabel.TabIndex = 18;
			this.MCResultLabel.Text = "Результат проведения ВК";
			// 
			// CurationLevelLabel
			// 
			this.CurationLevelLabel.AutoSize = true;
			this.CurationLevelLabel.Location = new System.Drawing.Point(12, 66);
			this.CurationLevelLabel.Name = "CurationLevelLabel";
			this.CurationLevelLabel.Size = new System.Drawing.Size(95, 13);
			this.CurationLevelLabel.TabIndex = 20;
			this.CurationLevelLabel.Text = "Уровень курации";
			// 
			// RehabRoutingScaleLabel
			// 
			this.RehabRoutingScaleLabel.AutoSize = true;
			this.RehabRoutingScaleLabel.Location = new System.Drawing.Point(12, 66);
			this.RehabRoutingScaleLabel.Name = "RehabRoutingScaleLabel";
			this.RehabRoutingScaleLabel.Size = new System.Drawing.Size(145, 13);
			this.RehabRoutingScaleLabel.TabIndex = 22;
			this.RehabRoutingScaleLabel.Text = "Значение показателя ШРМ";
			// 
			// MCDateLabel
			// 
			this.MCDateLabel.AutoSize = true;
			this.MCDateLabel.Location = new System.Drawing.Point(12, 13);
			this.MCDateLabel.Name = "MCDateLabel";
			this.MCDateLabel.Size = new System.Drawing.Size(120, 13);
			this.MCDateLabel.TabIndex = 24;
			this.MCDateLabel.Text = "Время проведения ВК";
			// 
			// EhrRusChr367Label
			// 
			this.EhrRusChr367Label.AutoSize = true;
			this.EhrRusChr367Label.Location = new System.Drawing.Point(12, 39);
			this.EhrRusChr367Label.Name = "EhrRusChr367Label";
			this.EhrRusChr367Label.Size = new System.Drawing.Size(154, 13);
			this.EhrRusChr367Label.TabIndex = 26;
			this.EhrRusChr367Label.Text = "Характеристика экспертизы";
			// 
			// AnnotationDbcTextBox
			// 
			this.AnnotationDbcTextBox.Location = new System.Drawing.Point(175, 176);
			this.AnnotationDbcTextBox.Multiline = true;
			this.AnnotationDbcTextBox.Name = "AnnotationDbcTextBox";
			this.AnnotationDbcTextBox.Size = new System.Drawing.Size(619, 80);
			this.AnnotationDbcTextBox.TabIndex = 5;
			// 
			// ConclusionDbcTextBox
			// 
			this.ConclusionDbcTextBox.Location = new System.Drawing.Point(175, 90);
			this.ConclusionDbcTextBox.Multiline = true;
			this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
			this.ConclusionDbcTextBox.Size = new System.Drawing.Size(619, 80);
			this.ConclusionDbcTextBox.TabIndex = 9;
			// 
			// MCResultDbcComboBoxTbl
			// 
			this.MCResultDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.MCResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MCResultDbcComboBoxTbl.FormattingEnabled = true;
			this.MCResultDbcComboBoxTbl.Location = new System.Drawing.Point(454, 9);
			this.MCResultDbcComboBoxTbl.Name = "MCResultDbcComboBoxTbl";
			this.MCResultDbcComboBoxTbl.Size = new System.Drawing.Size(340, 21);
			this.MCResultDbcComboBoxTbl.TabIndex = 19;
			// 
			// CurationLevelDbcComboBoxTbl
			// 
			this.CurationLevelDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.CurationLevelDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CurationLevelDbcComboBoxTbl.FormattingEnabled = true;
			this.CurationLevelDbcComboBoxTbl.Location = new System.Drawing.Point(175, 63);
			this.CurationLevelDbcComboBoxTbl.Name = "CurationLevelDbcComboBoxTbl";
			this.CurationLevelDbcComboBoxTbl.Size = new System.Drawing.Size(220, 21);
			this.CurationLevelDbcComboBoxTbl.TabIndex = 21;
			// 
			// RehabRoutingScaleAKUZNumBox
			// 
			this.RehabRoutingScaleAKUZNumBox.Editing = false;
			this.RehabRoutingScaleAKUZNumBox.Enabled = false;
			this.RehabRoutingScaleAKUZNumBox.Location = new System.Drawing.Point(175, 63);
			this.RehabRoutingScaleAKUZNumBox.MaxValue = new decimal(new int[] {
                                                                          100,
                                                                          0,
                                                                          0,
                                                                          0});
			this.RehabRoutingScaleAKUZNumBox.MinValue = new decimal(new int[] {
                                                                          0,
                                                                          0,
                                                                          0,
                                                                          0});
			this.RehabRoutingScaleAKUZNumBox.Name = "RehabRoutingScaleAKUZNumBox";
			this.RehabRoutingScaleAKUZNumBox.Size = new System.Drawing.Size(111, 20);
			this.RehabRoutingScaleAKUZNumBox.TabIndex = 23;
			// 
			// MCDateVCLibDateBox
			// 
			this.MCDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MCDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.MCDateVCLibDateBox.Location = new System.Drawing.Point(175, 10);
			this.MCDateVCLibDateBox.Name = "MCDateVCLibDateBox";
			this.MCDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.MCDateVCLibDateBox.TabIndex = 25;
			// 
			// EhrRusChr367VCLibLinkBox
			// 
			this.EhrRusChr367VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusChr367VCLibLinkBox.EnteredText = "";
			this.EhrRusChr367VCLibLinkBox.Location = new System.Drawing.Point(175, 36);
			this.EhrRusChr367VCLibLinkBox.Name = "EhrRusChr367VCLibLinkBox";
			this.EhrRusChr367VCLibLinkBox.Size = new System.Drawing.Size(619, 20);
			this.EhrRusChr367VCLibLinkBox.TabIndex = 27;
			// 
			// CalculateRehabRoutingScaleLinkLabel
			// 
			this.CalculateRehabRoutingScaleLinkLabel.AutoSize = true;
			this.CalculateRehabRoutingScaleLinkLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.CalculateRehabRoutingScaleLinkLabel.Location = new System.Drawing.Point(297, 66);
			this.CalculateRehabRoutingScaleLinkLabel.Name = "CalculateRehabRoutingScaleLinkLabel";
			this.CalculateRehabRoutingScaleLinkLabel.Size = new System.Drawing.Size(72, 17);
			this.CalculateRehabRoutingScaleLinkLabel.TabIndex = 28;
			this.CalculateRehabRoutingScaleLinkLabel.TabStop = true;
			this.CalculateRehabRoutingScaleLinkLabel.Text = "Рассчитать";
			this.CalculateRehabRoutingScaleLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CalculateRehabRoutingScaleLinkLabel_LinkClicked);
			// 
			// RemoveRehabRoutingScaleLinkLabel
			// 
			this.RemoveRehabRoutingScaleLinkLabel.AutoSize = true;
			this.RemoveRehabRoutingScaleLinkLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.RemoveRehabRoutingScaleLinkLabel.Location = new System.Drawing.Point(377, 66);
			this.RemoveRehabRoutingScaleLinkLabel.Name = "RemoveRehabRoutingScaleLinkLabel";
			this.RemoveRehabRoutingScaleLinkLabel.Size = new System.Drawing.Size(99, 17);
			this.RemoveRehabRoutingScaleLinkLabel.TabIndex = 29;
			this.RemoveRehabRoutingScaleLinkLabel.TabStop = true;
			this.RemoveRehabRoutingScaleLinkLabel.Text = "Удалить расчет";
			this.RemoveRehabRoutingScaleLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RemoveRehabRoutingScaleLinkLabel_LinkClicked);
			// 
			// RekExpertiseRehabForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.RehabRoutingScaleAKUZNumBox);
			this.Controls.Add(this.CalculateRehabRoutingScaleLinkLabel);
			this.Controls.Add(this.RemoveRehabRoutingScaleLinkLabel);
			this.Controls.Add(this.AnnotationLabel);
			this.Controls.Add(this.AnnotationDbcTextBox);
			this.Controls.Add(this.ConclusionLabel);
			this.Controls.Add(this.ConclusionDbcTextBox);
			this.Controls.Add(this.MCResultLabel);
			this.Controls.Add(this.MCResultDbcComboBoxTbl);
			this.Controls.Add(this.CurationLevelLabel);
			this.Controls.Add(this.CurationLevelDbcComboBoxTbl);
			this.Controls.Add(this.RehabRoutingScaleLabel);
			this.Controls.Add(this.MCDateLabel);
			this.Controls.Add(this.MCDateVCLibDateBox);
			this.Controls.Add(this.EhrRusChr367Label);
			this.Controls.Add(this.EhrRusChr367VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(808, 267);
			this.MinimumSize = new System.Drawing.Size(808, 267);
			this.Name = "RekExpertiseRehabForm";
			this.Size = new System.Drawing.Size(808, 267);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

	}
}
