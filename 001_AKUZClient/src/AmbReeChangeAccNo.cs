/*
 * Shows the groups of one main register and lets the user enter a new account number and insurance
 * company code for them. Set MainRegisterPrimaryKey before showing the form, because Shown loads
 * the list from it. Shown also loads the known company codes into the combo box. Picking a row
 * copies its values into the inputs, and the change button checks them. On success it leaves the
 * results in NewAccNo, NewCONT and NewTYPECONT and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class AmbReeChangeAccNo : Form
    {
        /// <summary>
        /// Filter key for RefreshListView; only AMBSER rows whose register belongs to this main
        /// register are counted.
        /// </summary>
        public Guid MainRegisterPrimaryKey;
        public int NewCONT;
        public int NewAccNo;
        /// <summary>
        /// Output type code; the change button always leaves it at 2 or 4, or at 0 in account-only
        /// mode.
        /// </summary>
        public int NewTYPECONT = 2;
        /// <summary>
        /// Company codes as strings, matched against the combo text to reject unknown codes.
        /// </summary>
        private List<string> lsCodeSmo = new List<string>();

        public AmbReeChangeAccNo()
        {
            InitializeComponent();
        }

        private void AmbReeChangeAccNo_Shown(object sender, EventArgs e)
        {
            RefreshListView();
            
            // Reads the code column of every insurance company into lsCodeSmo and the combo box.
            QueryValue qv = new QueryValue();
            qv.EntityName = "AKUZ.INSURANCE_COMPANY";
            LexemList lxmAllColumnAndAdd = new LexemList();
            lxmAllColumnAndAdd.Add(new Path(ORGANIZATION.siaCode));
            qv.Value = lxmAllColumnAndAdd;
            qv.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;

            List<object[]> rr = qv.Run();
            foreach (object[]  oo in rr)
            {
                this.lsCodeSmo.Add(oo[0].ToString());
            }
            cmbNewCont.Items.AddRange(lsCodeSmo.ToArray());
        }
        
        /// <summary>
        /// Groups the services by type, company code and register number, with a row count and a
        /// price sum for each group. Result columns are 0 type, 1 code, 2 register number, 3 count,
        /// 4 sum.
        /// </summary>
        virtual protected void RefreshListView()
        {
            QueryValue qv =new QueryValue();
            qv.EntityName = "AKUZ.AMBSER";
            qv.Condition = new Criterion(new Path(new ILexem[] { AKUZ.Entities.AMBSER.sipAmbRee, AKUZ.Entities.AMBREE.sipAmbMain }), new ConstOperand(MainRegisterPrimaryKey));
            LexemList lxmAllColumnAndAdd = new LexemList();
            lxmAllColumnAndAdd.Add(new Path(new ILexem[] { AKUZ.Entities.AMBSER.sipAmbRee, AKUZ.Entities.AMBREE.siaTYPECONT }));
            lxmAllColumnAndAdd.Add(new Path(new ILexem[] { AKUZ.Entities.AMBSER.sipAmbRee, AKUZ.Entities.AMBREE.siaCONT }));
            lxmAllColumnAndAdd.Add(new Path(new ILexem[] { AKUZ.Entities.AMBSER.sipAmbRee, AKUZ.Entities.AMBREE.siaReeNumber }));

            qv.GroupBy = lxmAllColumnAndAdd;
            lxmAllColumnAndAdd = new LexemList();
            lxmAllColumnAndAdd.Add(new Path(new ILexem[] { AKUZ.Entities.AMBSER.sipAmbRee, AKUZ.Entities.AMBREE.siaTYPECONT }));
            lxmAllColumnAndAdd.Add(new Path(new ILexem[] { AKUZ.Entities.AMBSER.sipAmbRee, AKUZ.Entities.AMBREE.siaCONT }));
            lxmAllColumnAndAdd.Add(new Path(new ILexem[] { AKUZ.Entities.AMBSER.sipAmbRee, AKUZ.Entities.AMBREE.siaReeNumber }));
            lxmAllColumnAndAdd.Add(new PriteTra.Expression.Count());
            lxmAllColumnAndAdd.Add(new PriteTra.Expression.Sum(AMBSER.siaSUMPRICE));
            qv.Value = lxmAllColumnAndAdd;
            qv.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;

            QueryValueResult qvrr = qv.Run();
            // Orders rows by register number, then by company code.
            qvrr.Sort(new int[] { 2, 1 });
            List<String> lst = new List<string>();
            // Collects distinct non-empty company codes so their names can be fetched in one IN
            // query.
            for (int i = 0; i < qvrr.Count; i++)
            {
                String sCode = qvrr[i, 1].ToString();
                if (sCode.Length > 0 && !lst.Contains(sCode))
                {
                    lst.Add(sCode);
                }
            }
            // Stays null when no group has a code, so the type-2 branch below skips the name
            // lookup.
            QueryValueResult qvrrn = null;
            if (lst.Count > 0)
            {
                QueryValue qvv = new QueryValue();
                qvv.EntityName = "AKUZ.INSURANCE_COMPANY";
                qvv.Condition = new Criterion(ORGANIZATION.siaCode, new ConstOperand(lst.ToArray()), CriterionOperator.In);
                lxmAllColumnAndAdd = new LexemList();
                lxmAllColumnAndAdd.Add(new Path(AKUZ.Entities.ORGANIZATION.siaName));
                lxmAllColumnAndAdd.Add(new Path(AKUZ.Entities.ORGANIZATION.siaCode));
                qvv.Value = lxmAllColumnAndAdd;


                qvv.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
                qvrrn = qvv.Run();
            }
            ItemsListView.Items.Clear();
            foreach (object[] oo in qvrr)
            {
                ListViewItem item = new ListViewItem(oo[2].ToString());
                // The type decides the code and name columns and the Tag that later sets
                // NewTYPECONT.
                switch (oo[0].ToString())
                {
                    case "":
                        item.Tag = string.Empty;
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add("Бюджетный");
                        break;
                    case "0":
                        item.Tag = "0";
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add("Не раскассированный");
                        break;
                    // The name is the first company whose code matches numerically, so "012"
                    // matches 12. The code column shows the parsed number.
                    case "2":
                        int nCode = int.Parse(oo[1].ToString());
                        string srt = string.Empty;
                        item.SubItems.Add(nCode.ToString());
                        if (qvrrn != null)
                        {
                            foreach (object[] oon in qvrrn)
                            {
                                if (nCode == int.Parse(oon[1].ToString()))
                                {
                                    srt = oon[0].ToString();
                                    break;
                                }
                            }
                        }
                        item.SubItems.Add(srt);
                        // A Tag such as "smo12" does not parse as an int, so the handlers below
                        // fall back to type 2 for these rows.
                        item.Tag = "smo" + nCode.ToString();
                        break;
                    // This type shows the fixed code "15" with the local FOMS name.
                    case "4":
                        item.Tag = "4";
                        item.SubItems.Add("15");
                        item.SubItems.Add(LocalConfiguration.FOMS != null ? LocalConfiguration.FOMS.Name.Value : string.Empty);
                        break;
                    default:
                        item.Tag = oo[0].ToString();
                        item.SubItems.Add(oo[1].ToString());
                        item.SubItems.Add(string.Empty);
                        break;
                }
                item.SubItems.Add(oo[3].ToString());
                item.SubItems.Add(oo[4].ToString());
                ItemsListView.Items.Add(item);
            }
        }

        private void cmdChng_Click(object sender, EventArgs e)
        {
            // A failed parse leaves NewAccNo at 0, and the dialog stays open with an error mark.
            if (!int.TryParse(txtNewAccNo.Text, out NewAccNo))
            {
                errorProvider1.SetError(txtNewAccNo, "Некорректный номер счета");
                return;
            }
            // In account-only mode the company code need not be numeric.
            if (!int.TryParse(cmbNewCont.Text, out NewCONT) && !chkOnlyAcc.Checked)
            {
                errorProvider1.SetError(cmbNewCont, "Некорректный номер страховой");
                return;
            }
            if (lsCodeSmo.Contains(cmbNewCont.Text) || chkOnlyAcc.Checked)
            {
                foreach (ListViewItem i in ItemsListView.Items)
                {
                    // Takes the type from the first row whose register number equals the new
                    // account number. If no row matches, the value set by the last selection is
                    // kept.
                    if (i.SubItems[0].Text == txtNewAccNo.Text)
                    {
                        if (!int.TryParse(i.Tag.ToString(), out NewTYPECONT))
                        {
                            NewTYPECONT = 2;
                        }
                        break;
                    }
                }
                // Tags "0", "", "smo…" and any other type end up as 2. For example, Tag "0" parses
                // to 0 and is then replaced by 2.
                if (NewTYPECONT != 2 && NewTYPECONT != 4)
                {
                    NewTYPECONT = 2;
                }
                // A code equal to the FOMS code overrides the row type with 4.
                if (LocalConfiguration.FOMS != null && LocalConfiguration.FOMS.Code.Value == cmbNewCont.Text)
                {
                    NewTYPECONT = 4;
                }
                // Account-only mode zeroes both outputs so that only NewAccNo carries a change.
                if (chkOnlyAcc.Checked)
                {
                    NewTYPECONT = 0;
                    NewCONT = 0;
                }
                DialogResult = DialogResult.OK;
                return;
            }
            // Reached only when the combo text is not among the loaded company codes and
            // account-only mode is off.
            errorProvider1.SetError(cmbNewCont, "Не существует страховой с таким номером");
        }

        /// <summary>
        /// Runs on both select and deselect and copies that row's account number and code into the
        /// inputs. Rows of type "" or "0" have an empty code, which clears the combo box.
        /// </summary>
        private void ItemsListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (!int.TryParse(e.Item.Tag.ToString(), out NewTYPECONT))
            {
                NewTYPECONT = 2;
            }
            txtNewAccNo.Text = e.Item.SubItems[0].Text;
            cmbNewCont.Text = e.Item.SubItems[1].Text;
        }

        /// <summary>
        /// The check box starts hidden and is public, so account-only mode is available only if the
        /// caller makes it visible.
        /// </summary>
        private void chkOnlyAcc_CheckedChanged(object sender, EventArgs e)
        {
            cmbNewCont.Enabled = !chkOnlyAcc.Checked;
        }
    }
}
