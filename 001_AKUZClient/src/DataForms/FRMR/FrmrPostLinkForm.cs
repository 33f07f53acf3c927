/*
 * Shows one FRMR child list as a single-selection table and hands back the picked object. The
 * constructor reads the name of the list's related object description to choose the caption and
 * columns. It then turns each element of a matching entity type into a row whose Tag holds that
 * element. Selecting a row copies that Tag into data, which the Data property exposes, and a
 * double-click closes the form through CloseFormProcess.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.Description;

namespace AKUZ.Client.DataForms.FRMR
{
    public class FrmrPostLinkForm : PriteTra.UI.BaseForm
    {
        private object data;
        private string caption;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listView1;

        public FrmrPostLinkForm(PriteTra.Common.Collections.ChildList list)
        {
            InitializeComponent();

            // The cast requires the list's ChildDescription to be a ChildAttributeDescription; the
            // related object's name alone selects the column set and the caption.
            string listType = ((list.ChildDescription as PriteTra.Description.Realization.ChildAttributeDescription).RelatedObjectDescription.Name);

            // Widths split the designer width of 846 among n columns. If no name matches, no
            // columns are added, caption stays null and no division runs, so n staying 0 raises no
            // error.
            int w = listView1.Width;
            int n = 0;

            if (listType == "AKUZ.FRMR_person_card")
            {
                caption = "Трудоустройство";
                n = 9;
                // 846 / 9 gives 94, so the identifier and rate columns get 47 and the last four
                // get bw = 141, for a total of 940.
                w /= n;
                listView1.Columns.Add("Идентификатор должности", w / 2);
                listView1.Columns.Add("Наименование должности", w);
                listView1.Columns.Add("Дата приема на работу", w);
                listView1.Columns.Add("Дата окончания", w);
                listView1.Columns.Add("Ставка", w / 2);
                int bw = (int)(w * 1.5);
                listView1.Columns.Add("Структурное подразделение", bw);
                listView1.Columns.Add("Наименование", bw); 
                listView1.Columns.Add("Отделение", bw);
                listView1.Columns.Add("OID отделения/кабинета", bw);
            }
            else if (listType == "AKUZ.FRMR_person_education_cert")
            {
                caption = "Специальность медицинского работника";
                n = 5;
                // 846 / 5 gives 169 for each of the five columns.
                w /= n;
                listView1.Columns.Add("Дата выдачи сертификата", w);
                listView1.Columns.Add("Специальность", w);
                listView1.Columns.Add("Идентификатор специальности", w);
                listView1.Columns.Add("Серия сертификата", w);
                listView1.Columns.Add("Номер сертификата", w);
            }
            else if (listType == "AKUZ.FRMR_person_education_prof")
            {
                caption = "Специальность по ФРМР";
                n = 3;
                // 846 / 3 gives 282 for each of the three columns.
                w /= n;
                listView1.Columns.Add("Идентификатор специальности", w);
                listView1.Columns.Add("Наименование специальности", w);
                listView1.Columns.Add("Дата выдачи документа об образовании", w);
            }

            // Elements are matched by type with as-casts; an element of none of the three types
            // adds no row.
            foreach (PriteTra.Common.BaseObject obj in list)
            {
                FRMR_person_card pc = obj as FRMR_person_card;
                if (pc != null)
                {
                    // The position name is read through the sippost reference and its NameEHR
                    // attribute; the as-string cast leaves the cell null if the result is not a
                    // string. An unset end date shows as an empty string, and null-conditional
                    // cells stay empty when the attribute object is null.
                    ListViewItem item = new ListViewItem(new string[] {
                        pc.postId.Value.ToString(),
                        ((pc as PriteTra.Common.BaseObject).GetAttribute(new PriteTra.Expression.Path(FRMR_person_card.sippost, new PriteTra.Expression.StepString("NameEHR")))) as string,
                        pc.beginDate.Value.ToString("yyyy.MM.dd"),
                        pc.endDate.IsNull ? string.Empty : pc.endDate.Value.ToString("yyyy.MM.dd"),
                        pc.rate?.Value.ToString(),
                        pc.nrPmuDepartId?.Value,
                        (pc as PriteTra.Common.BaseObject).GetAttribute(new PriteTra.Expression.Path(FRMR_person_card.sipFrmoMoDepart, FRMO_mo_depart.siadepartName)) as string,
                        pc.nrPmuDepartHospitalSubdivisionId?.Value,
                        pc.roomOid?.Value
                        });
                    // The Tag keeps the entity itself so that a selection can return it through
                    // Data.
                    item.Tag = pc;
                    listView1.Items.Add(item);
                    continue;
                }

                FRMR_person_education_cert ec = obj as FRMR_person_education_cert;
                if (ec != null)
                {
                    // An unset issue date becomes an empty string; the specialty name comes from
                    // sipspec's NameEHR attribute.
                    ListViewItem item = new ListViewItem(new string[] {
                        ec.passDate.IsNull ? string.Empty : ec.passDate.Value.ToString("yyyy.MM.dd"),
                        ((ec as PriteTra.Common.BaseObject).GetAttribute(new PriteTra.Expression.Path(FRMR_person_education_cert.sipspec, new PriteTra.Expression.StepString("NameEHR")))) as string,
                        ec.specId?.Value.ToString(),
                        ec.certSerial?.Value,
                        ec.certNumber?.Value
                        });
                    item.Tag = ec;
                    listView1.Items.Add(item);
                    continue;
                }

                FRMR_person_education_prof ep = obj as FRMR_person_education_prof;
                if (ep != null)
                {
                    // Unlike the other two types, specId and docDate are read here without a null
                    // check.
                    ListViewItem item = new ListViewItem(new string[] {
                        ep.specId.Value.ToString(),
                        ((ep as PriteTra.Common.BaseObject).GetAttribute(new PriteTra.Expression.Path(FRMR_person_education_prof.sipspec, new PriteTra.Expression.StepString("NameEHR")))) as string,
                        ep.docDate.Value.ToString("yyyy.MM.dd")
                        });
                    item.Tag = ep;
                    listView1.Items.Add(item);
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            // By the time of the double-click, the click has already selected the row, so data
            // holds its object when the form closes.
            CloseFormProcess.Run(this, false);
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the selection is cleared, Count is 0 and data keeps the last selected object
            // instead of being reset.
            if (listView1.SelectedIndices.Count > 0)
            {
                int i = listView1.SelectedIndices[0];
                if (i != -1)
                    data = listView1.Items[i].Tag;
            }
        }

        /// <summary>
        /// Data can also be set from outside; that value stays until the next selection change
        /// overwrites it.
        /// </summary>
        public override object Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }

        public override string Caption
        {
            get
            {
                // Caption is null when the list type matched none of the three names.
                return caption;
            }
        }

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Child controls such as listView1 are disposed by base.Dispose through the form's
            // control collection; components is disposed only when it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            listView1 = new System.Windows.Forms.ListView();
            SuspendLayout();
            // 
            // listView1
            // 
            listView1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left | AnchorStyles.Right;
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.HideSelection = false;
            listView1.Location = new System.Drawing.Point(3, 3);
            listView1.MultiSelect = false;
            listView1.Name = "listView1";
            listView1.ShowGroups = false;
            listView1.Size = new System.Drawing.Size(846, 229);
            listView1.TabIndex = 0;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = System.Windows.Forms.View.Details;
            listView1.SelectedIndexChanged += new System.EventHandler(listView1_SelectedIndexChanged);
            listView1.DoubleClick += new System.EventHandler(listView1_DoubleClick);
            // 
            // FrmrPostLinkForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(listView1);
            MaximumSize = new System.Drawing.Size(852, 235);
            MinimumSize = new System.Drawing.Size(852, 235);
            Name = "FrmrPostLinkForm";
            Size = new System.Drawing.Size(852, 235);
            ResumeLayout(false);
        }

        #endregion
    }
}
