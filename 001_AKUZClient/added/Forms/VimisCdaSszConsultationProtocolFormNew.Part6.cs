// Added (the designer's InitializeComponent calls InitializeComponentPart6, which no part holds): the last part of the
// form's designer, written from what parts 1-5 leave undone: the controls they make but never set up or place. The
// sections by diagnosis (CoronaryPanel, IschemiaPanel, FibrPanel, HeartChronicFailurePanel, SurgicalPanel, ComplPanel
// and the panels made with them) go to the "Диагноз" page (tabPage4, as the form's code names it); the vital signs and
// the findings lists to the same page before them; the sign panels of the objective status page (Edema / Murmur /
// PainSynd / Wheezing) get the controls named after them; treatment and recommendations go to tabPage5; tabControl1
// into the form; the layouts are resumed. Layout and captions are ours.
namespace AKUZ.Client.DataForms.CDAForms.VIMIS
{
	partial class VimisCdaSszConsultationProtocolFormNew
	{
		private System.Windows.Forms.TableLayoutPanel tabPage4LayoutTable;
		private System.Windows.Forms.TableLayoutPanel tabPage5LayoutTable;

		private void InitializeComponentPart6()
		{
			this.tabPage4LayoutTable = AddedFormLayout.NewTable();
			this.tabPage5LayoutTable = AddedFormLayout.NewTable();
			// 
			// tabPage4: vital signs, findings, the sections by diagnosis
			// 
			this.tabPage4.Controls.Add(this.tabPage4LayoutTable);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Text = "Диагноз";
			AddedFormLayout.AddRow(this.tabPage4LayoutTable, "Рост, см", this.HeightAKUZNumBox);
			AddedFormLayout.AddRow(this.tabPage4LayoutTable, "Вес, кг", this.WeightNumBox);
			AddedFormLayout.AddRow(this.tabPage4LayoutTable, "АД систолическое", this.ADNumBox);
			AddedFormLayout.AddRow(this.tabPage4LayoutTable, "АД диастолическое", this.AD2NumBox);
			AddedFormLayout.AddRow(this.tabPage4LayoutTable, "Пульс", this.PulseNumBox);
			AddedFormLayout.AddRow(this.tabPage4LayoutTable, "ЧДД", this.CHDDNumBox);
			AddedFormLayout.AddRow(this.tabPage4LayoutTable, "Сатурация, %", this.SATNumBox1);
			AddedFormLayout.AddRow(this.tabPage4LayoutTable, "dbcNumBox6", this.dbcNumBox6);
			AddedFormLayout.AddRow(this.tabPage4LayoutTable, "ehrComboBox2", this.ehrComboBox2);
			AddedFormLayout.AddRow(this.tabPage4LayoutTable, "EhrRus56K0JEA0J", this.EhrRus56K0JEA0JCLinkBox1);
			AddedFormLayout.AddRow(this.tabPage4LayoutTable, "Данные осмотра", this.InspectionDataTextBox);
			AddedFormLayout.AddRow(this.tabPage4LayoutTable, "Пульсация периферических артерий", this.LocalPulsDbcTextBox);
			this.DyspneaCheckBox1.Text = "Одышка";
			AddedFormLayout.AddRow(this.tabPage4LayoutTable, "", this.DyspneaCheckBox1);
			AddList(this.tabPage4LayoutTable, "Кожные покровы", this.SkinAssesListView21);
			AddList(this.tabPage4LayoutTable, "Тоны сердца", this.HeartSoundAssesListView21);
			AddList(this.tabPage4LayoutTable, "Дыхание", this.BreathAssessListView21);
			AddList(this.tabPage4LayoutTable, "Характеристика пульса", this.PulseDescListView21);
			AddList(this.tabPage4LayoutTable, "Артерии", this.ArteriaDescListView21);
			AddList(this.tabPage4LayoutTable, "Поражённые артерии", this.AffectedArterysListView21);
			AddSection(this.tabPage4LayoutTable, this.CoronaryPanel);
			AddSection(this.tabPage4LayoutTable, this.panel26);
			AddSection(this.tabPage4LayoutTable, this.SurgicalPanel);
			AddSection(this.tabPage4LayoutTable, this.IschemiaPanel);
			AddSection(this.tabPage4LayoutTable, this.panel29);
			AddSection(this.tabPage4LayoutTable, this.FibrPanel);
			AddSection(this.tabPage4LayoutTable, this.panel30);
			AddSection(this.tabPage4LayoutTable, this.HeartChronicFailurePanel);
			AddSection(this.tabPage4LayoutTable, this.panel32);
			AddSection(this.tabPage4LayoutTable, this.ComplPanel);
			AddSection(this.tabPage4LayoutTable, this.panel34);
			// 
			// the sign panels of the objective status page
			// 
			FillPanel(this.EdemaPanel, "Отёки", this.EdemaCheckBox1, this.EdemaLocListView21, this.EdemaTypesListView21);
			FillPanel(this.MurmurPanel, "Шумы", this.MurmurCheckBox1, this.MurmurListView21);
			FillPanel(this.PainSyndPanel, "Болевой синдром", this.PainSyndCheckBox1, this.PainSyndTextBox1);
			FillPanel(this.WheezingPanel, "Хрипы", this.WheezingCheckBox1, this.WheezingListView21);
			// 
			// tabPage5: treatment and recommendations
			// 
			this.tabPage5.Controls.Add(this.tabPage5LayoutTable);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Text = "Лечение и рекомендации";
			AddedFormLayout.AddRow(this.tabPage5LayoutTable, "Проведённое лечение", this.CompletedTreatmentTextBox1);
			AddedFormLayout.AddRow(this.tabPage5LayoutTable, "Метод лечения", this.MethodTreatmentDescTextBox1);
			AddedFormLayout.AddRow(this.tabPage5LayoutTable, "EhrRusC42001", this.EhrRusC42001LinkBox1);
			AddedFormLayout.AddRow(this.tabPage5LayoutTable, "EhrRusVrs365", this.EhrRusVrs365LinkBox1);
			AddList(this.tabPage5LayoutTable, "Назначенные препараты", this.PrescribedDrugListView21);
			AddList(this.tabPage5LayoutTable, "Планируемые лабораторные исследования", this.PlannedLubStudListView21);
			AddList(this.tabPage5LayoutTable, "Выявленная патология", this.IdentPathListView22);
			AddedFormLayout.AddRow(this.tabPage5LayoutTable, "Рекомендации", this.RecommTextBox2);
			AddedFormLayout.AddRow(this.tabPage5LayoutTable, "Диета", this.DietTextBox1);
			this.SkoolCheckBox1.Text = "Школа пациента";
			AddedFormLayout.AddRow(this.tabPage5LayoutTable, "", this.SkoolCheckBox1);
			AddedFormLayout.AddRow(this.tabPage5LayoutTable, "Школа пациента", this.SkoolTextBox1);
			this.SensCheckBox1.Text = "SensCheckBox1";
			AddedFormLayout.AddRow(this.tabPage5LayoutTable, "", this.SensCheckBox1);
			AddedFormLayout.AddRow(this.tabPage5LayoutTable, "Дата повторного осмотра", this.ReInspectionDateBox5);
			AddedFormLayout.AddRow(this.tabPage5LayoutTable, "vcLibDateBox5", this.vcLibDateBox5);
			this.OnmkPanel.Controls.Add(this.ReasonsONMKTextBox1);
			this.ReasonsONMKTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			AddedFormLayout.AddRow(this.tabPage5LayoutTable, "Причины ОНМК", this.OnmkPanel);
			AddList(this.tabPage5LayoutTable, "Осложнения ОНМК", this.CdaVimisComplicationsOnmkListView21);
			// 
			// VimisCdaSszConsultationProtocolFormNew
			// 
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Controls.Add(this.tabControl1);
			ResumeAllLayouts(this);
		}

		/// <summary>A list across the table, with its caption in the row above.</summary>
		private static void AddList(System.Windows.Forms.TableLayoutPanel table, string caption, System.Windows.Forms.Control list)
		{
			AddedFormLayout.AddRow(table, caption, new System.Windows.Forms.Panel { Height = 0 });
			AddedFormLayout.AddWideRow(table, list, 120);
		}

		/// <summary>A section set up by the other parts, across the table at its own height.</summary>
		private static void AddSection(System.Windows.Forms.TableLayoutPanel table, System.Windows.Forms.Control section)
		{
			AddedFormLayout.AddWideRow(table, section, System.Math.Max(section.Height, 40));
		}

		/// <summary>A sign panel: its check box, then the controls of the sign, one below the other.</summary>
		private static void FillPanel(System.Windows.Forms.Panel panel, string text, System.Windows.Forms.CheckBox checkBox, params System.Windows.Forms.Control[] controls)
		{
			checkBox.Text = text;
			for (int i = controls.Length - 1; i >= 0; i--)
			{
				controls[i].Dock = System.Windows.Forms.DockStyle.Top;
				controls[i].Height = 90;
				panel.Controls.Add(controls[i]);
			}
			checkBox.Dock = System.Windows.Forms.DockStyle.Top;
			panel.Controls.Add(checkBox);
		}

		/// <summary>Resumes the layout of the control and of every control in it (part 1 suspends them).</summary>
		private static void ResumeAllLayouts(System.Windows.Forms.Control control)
		{
			foreach (System.Windows.Forms.Control child in control.Controls)
				ResumeAllLayouts(child);
			control.ResumeLayout(false);
			control.PerformLayout();
		}
	}
}
