/*
 * Renders one selected visit-history entry as an HTML page and handles the filter controls of the
 * preferential recipes form. GetRecipeHtml chooses a query by the entry's entity name, loads that
 * recipe record with the related attributes the page needs, and passes the first row to GetRecipe.
 * GetRecipe writes a one-row table with the issue date on the left, and on the right the recipe
 * kind, the drugs or the entry name, the medical organization, the doctor and the diagnosis code.
 * The checkbox, combo box and button handlers share the extraFiltersChecked flag and the enabled
 * state of the add and remove buttons. Most handlers end by calling GetAmbulanceCard to reload the
 * list, and several first refetch the patient's cFIO into PatientLabel.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using AKUZ.MessageObjects;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PHARM.Entities;
    using System;
    using System.ComponentModel;
    using System.Text;
    using System.Windows.Forms;

    public partial class PreferentialRecipesForm : BaseForm
    {
        /// <summary>
        /// Returns the page for pvh, or a single space when the entity name matches no case. Every
        /// case filters on the record ID taken from pvh.Tag.Value.ObjectId. Every case also reads
        /// rs[0], so the query must return at least one row.
        /// </summary>
        private string GetRecipeHtml(PatientVisitsHistory pvh)
        {
            Query q;
            // The builder starts with a space, and GetRecipe's output also starts with one, so
            // every result begins with two spaces before the DOCTYPE.
            StringBuilder sb = new StringBuilder(" ");
            // The entity string selects both the query and, later, the heading branch in
            // GetRecipe, so both must match exactly for a kind to render with its title.
            switch (pvh.Tag.Value.Entity)
            {
                case "AKUZ.RECIPE_GENERAL":
                    q = new Query("AKUZ.RECIPE_GENERAL");
                    // The requested paths mirror what GetRecipe reads: date, Benefits.BenefitName,
                    // AmbulanceCard.CardLpu.Name, Post.DisplayName and MKBCode. The last two paths
                    // load the drug names on this kind.
                    q.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(pvh.Tag.Value.ObjectId));
                    q.ReturnAttributes.Add(new Path(RECIPE_BASE.siaRecipeDate));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { RECIPE.sipBenefits, BENEFITS.siaBenefitName }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName }));
                    q.ReturnAttributes.Add(new Path(RECIPE_BASE.siaMKBCode));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { RECIPE_GENERAL.sipCTrn, C_TRN.siaNameRus }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { RECIPE_GENERAL.sipCMnn, C_MNN.siaNameRus }));
                    PriteTra.Common.QueryResult rs = q.Run();
                    // The result row is passed as a BaseObject; GetRecipe casts it to RECIPE_BASE
                    // and, for this entity, to RECIPE_GENERAL.
                    sb.Append(this.GetRecipe(rs[0], pvh.Tag.Value.Entity, pvh.Name));
                    break;

                case "AKUZ.RECIPE_FEDERAL":
                    q = new Query("AKUZ.RECIPE_FEDERAL");
                    q.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(pvh.Tag.Value.ObjectId));
                    q.ReturnAttributes.Add(new Path(RECIPE_BASE.siaRecipeDate));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { RECIPE.sipBenefits, BENEFITS.siaBenefitName }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName }));
                    q.ReturnAttributes.Add(new Path(RECIPE_BASE.siaMKBCode));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { RECIPE_FEDERAL.sipTrn, TRN.siaName }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { RECIPE_FEDERAL.sipMnn, MNN.siaName }));
                    rs = q.Run();
                    sb.Append(this.GetRecipe(rs[0], pvh.Tag.Value.Entity, pvh.Name));
                    break;

                case "AKUZ.RECIPE_REGIONAL":
                    q = new Query("AKUZ.RECIPE_REGIONAL");
                    q.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(pvh.Tag.Value.ObjectId));
                    q.ReturnAttributes.Add(new Path(RECIPE_BASE.siaRecipeDate));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { RECIPE.sipBenefits, BENEFITS.siaBenefitName }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName }));
                    q.ReturnAttributes.Add(new Path(RECIPE_BASE.siaMKBCode));
                    // The regional kind requests two drug name pairs, the TRN/MNN names and the
                    // regional TRN/MNN names, unlike the federal case above.
                    q.ReturnAttributes.Add(new Path(new ILexem[] { RECIPE_REGIONAL.sipTrn, TRN.siaName }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { RECIPE_REGIONAL.sipMnn, MNN.siaName }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { RECIPE_REGIONAL.sipTrnRegional, TRN_REGIONAL.siaNameRus }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { RECIPE_REGIONAL.sipMnnRegional, MNN_REGIONAL.siaNameRus }));
                    rs = q.Run();
                    sb.Append(this.GetRecipe(rs[0], pvh.Tag.Value.Entity, pvh.Name));
                    break;

                case "AKUZ.RECIPE_FORM_ELEMENT":
                    q = new Query("AKUZ.RECIPE_FORM_ELEMENT");
                    // An element has no record ID of its own in this query, so the condition walks
                    // through sipRecipeForm and matches the parent form's record ID. Every
                    // attribute path below starts from that form for the same reason.
                    q.Condition = new Criterion(new Path(new ILexem[] { RECIPE_FORM_ELEMENT.sipRecipeForm, MEDICAL_RECORD.siaMedicalRecordID }), new ConstOperand(pvh.Tag.Value.ObjectId));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { RECIPE_FORM_ELEMENT.sipRecipeForm, RECIPE_BASE.siaRecipeDate }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { RECIPE_FORM_ELEMENT.sipRecipeForm, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { RECIPE_FORM_ELEMENT.sipRecipeForm, MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { RECIPE_FORM_ELEMENT.sipRecipeForm, RECIPE_BASE.siaMKBCode }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { RECIPE_FORM_ELEMENT.sipCTrn, C_TRN.siaNameRus }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { RECIPE_FORM_ELEMENT.sipCMnn, C_MNN.siaNameRus }));
                    rs = q.Run();
                    sb.Append(this.GetRecipe(rs[0], pvh.Tag.Value.Entity, pvh.Name));
                    break;

                case "AKUZ.RECIPE_FORM":
                    q = new Query("AKUZ.RECIPE_FORM");
                    q.Condition = new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(pvh.Tag.Value.ObjectId));
                    q.ReturnAttributes.Add(new Path(RECIPE_BASE.siaRecipeDate));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName }));
                    q.ReturnAttributes.Add(new Path(RECIPE_BASE.siaMKBCode));
                    // These paths go through the sicRecipeFormElements collection, so each
                    // element's CTrn and CMnn names are requested for the loop in GetRecipe.
                    q.ReturnAttributes.Add(new Path(new ILexem[] { RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.sipCTrn, C_TRN.siaNameRus }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.sipCMnn, C_MNN.siaNameRus }));
                    rs = q.Run();
                    sb.Append(this.GetRecipe(rs[0], pvh.Tag.Value.Entity, pvh.Name));
                    break;

                // No heading is written for this entity in GetRecipe, so the heading div renders
                // empty and only pvh.Name shows below it.
                case "AKUZ.RECIPE":
                    q = new Query("AKUZ.RECIPE");
                    q.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(pvh.Tag.Value.ObjectId));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName }));
                    q.ReturnAttributes.Add(new Path(RECIPE_BASE.siaMKBCode));
                    q.ReturnAttributes.Add(new Path(RECIPE_BASE.siaRecipeDate));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { RECIPE.sipBenefits, BENEFITS.siaBenefitName }));
                    q.ReturnAttributes.Add(new Path(RECIPE.siaCustomDrug));
                    rs = q.Run();
                    sb.Append(this.GetRecipe(rs[0], pvh.Tag.Value.Entity, pvh.Name));
                    break;

                case "AKUZ.RECIPE_BASE":
                    q = new Query("AKUZ.RECIPE_BASE");
                    q.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(pvh.Tag.Value.ObjectId));
                    q.ReturnAttributes.Add(new Path(RECIPE_BASE.siaRecipeDate));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName }));
                    q.ReturnAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName }));
                    q.ReturnAttributes.Add(new Path(RECIPE_BASE.siaMKBCode));
                    rs = q.Run();
                    sb.Append(this.GetRecipe(rs[0], pvh.Tag.Value.Entity, pvh.Name));
                    break;

                // Any other entity name shows a message that there are no medical records for the
                // year, and the method returns only the initial space.
                default:
                    MessageBox.Show("За этот год медицинских записей нет");
                    break;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds a complete HTML document as a string. The entity argument picks the heading and
        /// the body layout, and name is printed for every kind except AKUZ.RECIPE_FORM. Any kind
        /// recipe must be a RECIPE_BASE, because the cast below throws otherwise.
        /// </summary>
        private string GetRecipe(BaseObject recipe, string entity, string name)
        {
            StringBuilder sb = new StringBuilder(" ");
            sb.AppendLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">");
            sb.AppendLine("<html>");
            sb.AppendLine("<head>");
            sb.AppendLine("<title>Untitled Page</title>");
            sb.AppendLine("<style type=\"text/css\">");
            sb.AppendLine("td {border-color:transparent; border-right-color:#000000;}");
            sb.AppendLine(".style6left {text-align:left;}");
            sb.AppendLine(".firstColumnHeader{font-size:12pt;font-weight:bold;}");
            sb.AppendLine(".firstColumnHeaderText{font-size:12pt;}");
            sb.AppendLine(".secondColumnHeader{font-size:13pt;font-weight:bold;}");
            sb.AppendLine(".secondColumnText{font-size:12pt;}");
            // Under print media, the nonprint classes are hidden and printstyle is forced to
            // block. The table below uses printstyle, so it stays visible when printed.
            sb.AppendLine("@media print {");
            sb.AppendLine(".nonprintstyle {display: none;}");
            sb.AppendLine(".nonprintstyle999 {display: none;}");
            sb.AppendLine(".nonprintstyle10 {display: none;}");
            sb.AppendLine(".printstyle {display: block;}");
            sb.AppendLine(".ultranonprint {display: none;}}");
            sb.AppendLine("</style>");
            sb.AppendLine("</head>");
            sb.AppendLine("<body>");
            sb.AppendLine("<table width=\"100%\" border=\"1px\" class=\"printstyle\">");
            sb.AppendLine("<tr><td width=\"25%\" valign=\"top\">");
            sb.AppendLine("<div class=\"firstColumnHeader\">");
            // This is a direct cast, not as, so a row of another type throws InvalidCastException
            // here. RecipeDate.Value is read with no null check, so the date must be set.
            RECIPE_BASE visit = (RECIPE_BASE)recipe;
            // The embedded \n renders as a space in HTML. For example, a date of 5 March 2021
            // prints as "05.03.2021" after the label.
            sb.AppendLine("Дата выписки рецепта:\n" + visit.RecipeDate.Value.ToString("dd.MM.yyyy"));
            sb.AppendLine("</div>");
            sb.AppendLine("</br>");
            sb.AppendLine("<div class=\"firstColumnHeaderText\">");
            sb.AppendLine("&nbsp;");
            sb.AppendLine("</br>");
            sb.AppendLine("</div>");
            sb.AppendLine("</td>");
            sb.AppendLine("<td width=\"75%\" valign=\"top\"><div class=\"secondColumnHeader\" align=\"center\">");
            // The three benefit kinds use as casts and then dereference Benefits. This depends on
            // the query having loaded Benefits.BenefitName for that entity. AKUZ.RECIPE and
            // AKUZ.RECIPE_BASE match no branch, so their heading div is left empty.
            if (entity.Equals("AKUZ.RECIPE_GENERAL"))
            {
                RECIPE_GENERAL general = recipe as RECIPE_GENERAL;
                sb.AppendLine("Льготный рецепт (" + general.Benefits.BenefitName.Value + ")");
            }
            else if (entity.Equals("AKUZ.RECIPE_FEDERAL"))
            {
                RECIPE_FEDERAL federal = recipe as RECIPE_FEDERAL;
                sb.AppendLine("Федеральный рецепт (" + federal.Benefits.BenefitName.Value + ")");
            }
            else if (entity.Equals("AKUZ.RECIPE_REGIONAL"))
            {
                RECIPE_REGIONAL regional = recipe as RECIPE_REGIONAL;
                sb.AppendLine("Региональный рецепт (" + regional.Benefits.BenefitName.Value + ")");
            }
            else if (entity.Equals("AKUZ.RECIPE_FORM_ELEMENT"))
            {
                sb.AppendLine("Элемент рецептурного бланка");
            }
            else if (entity.Equals("AKUZ.RECIPE_FORM"))
            {
                sb.AppendLine("Коммерческий рецептурный бланк");
            }
            sb.AppendLine("</div>");
            sb.AppendLine("</br>");
            sb.AppendLine("<div class=\"secondColumnText\">");
            // A recipe form lists its elements instead of the entry name. Each element gets its
            // own secondColumnText div, nested inside the outer one.
            if (entity.Equals("AKUZ.RECIPE_FORM"))
            {
                RECIPE_FORM form = recipe as RECIPE_FORM;
                int j = 1;
                foreach (RECIPE_FORM_ELEMENT element in form.RecipeFormElements)
                {
                    sb.AppendLine("<div class=\"secondColumnText\">");
                    // Numbering appears only when there are two or more elements. For three
                    // elements the lines read "1) …", "2) …" and "3) …"; a single element gets no
                    // prefix.
                    if (form.RecipeFormElements.Count > 1)
                    {
                        sb.AppendLine(string.Format("{0}) ", j));
                        j++;
                    }
                    // The CMnn name takes precedence over CTrn. An element with neither writes an
                    // empty div.
                    if (element.CMnn != null)
                    {
                        sb.AppendLine(element.CMnn.NameRus.Value + "; \n");
                    }
                    else if (element.CTrn != null)
                    {
                        sb.AppendLine(element.CTrn.NameRus.Value + "; \n");
                    }
                    sb.AppendLine("</div>");
                }
            }
            else
            {
                sb.AppendLine(name);
            }
            sb.AppendLine("&nbsp;");
            // The organization line is optional and is skipped when no ambulance card is linked.
            // The doctor line below has no such check, so Post must be present.
            if (visit.AmbulanceCard != null)
            {
                sb.AppendLine("<div class=\"secondColumnText\">");
                sb.AppendLine("МО: " + visit.AmbulanceCard.CardLpu.Name.Value);
                sb.AppendLine("&nbsp;");
                sb.AppendLine("</div>");
            }
            sb.AppendLine("<div class=\"secondColumnText\">");
            sb.AppendLine("Врач: " + visit.Post.DisplayName);
            sb.AppendLine("&nbsp;");
            sb.AppendLine("</div>");
            // The diagnosis code line is written only when MKBCode holds a value.
            if (!visit.MKBCode.IsNull)
            {
                sb.AppendLine("<div class=\"secondColumnText\">");
                sb.AppendLine("МКБ: " + visit.MKBCode.Value);
                sb.AppendLine("&nbsp;");
                sb.AppendLine("</div>");
            }
            sb.AppendLine("</div>");
            sb.AppendLine("</td>");
            sb.AppendLine("</table>");
            sb.AppendLine("</br>");
            sb.AppendLine("</body>");
            sb.AppendLine("</html>");
            return sb.ToString();
        }

        /// <summary>
        /// Switches label1 between the active and inactive filter captions and reloads the list on
        /// every change, whether checked or unchecked.
        /// </summary>
        private void DiapazonEnableCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.DiapazonEnableCheckBox.Checked)
            {
                this.label1.Text = "Фильтр активен!";
            }
            else
            {
                this.label1.Text = "Фильтр";
            }
            GetAmbulanceCard();
        }

        private void ExtraFiltersCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            GetAmbulanceCard();
        }

        /// <summary>
        /// A changed extra-filter choice enables both buttons and clears extraFiltersChecked. The
        /// flag is set again only when addExtraFilters is clicked.
        /// </summary>
        private void ExtraFiltersComboBox_CheckedChanged(object sender, EventArgs e)
        {
            this.addExtraFilters.Enabled = true;
            this.removeExtraFilters.Enabled = true;
            this.extraFiltersChecked = false;
        }

        /// <summary>
        /// Toggles the filter panel between a collapsed height of 25 (0x19) and an expanded height
        /// of 190, with a matching chevron icon.
        /// </summary>
        private void FilterpictureBox_Click(object sender, EventArgs e)
        {
            // The panel expands only from exactly 25. Any other height, including 190, collapses
            // it back to 25.
            if (this.panel1.Height == 0x19)
            {
                this.FilterpictureBox.BackgroundImage = AKUZ.Client.Properties.Resources.chevron_up;
                this.panel1.Height = 190;
            }
            else
            {
                this.FilterpictureBox.BackgroundImage = AKUZ.Client.Properties.Resources.chevron_down;
                this.panel1.Height = 0x19;
            }
        }

        /// <summary>
        /// On any key press, adds cFIO to the patient's fetch list, refetches it, shows it in
        /// PatientLabel and reloads the list. Unlike the mouse handlers, it leaves the extra
        /// filters as they are. The three KeyDown handlers below follow the same steps.
        /// </summary>
        private void PreparatCheckBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.Patient != null)
            {
                this.Patient.FetchAttributes.Add(PATIENT.siacFIO);
                this.Patient.Fetch(false);
                this.PatientLabel.Text = this.Patient.cFIO;
            }
            GetAmbulanceCard();
        }

        private void DateCheckBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.Patient != null)
            {
                this.Patient.FetchAttributes.Add(PATIENT.siacFIO);
                this.Patient.Fetch(false);
                this.PatientLabel.Text = this.Patient.cFIO;
            }
            GetAmbulanceCard();
        }

        private void BenefitsCheckBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.Patient != null)
            {
                this.Patient.FetchAttributes.Add(PATIENT.siacFIO);
                this.Patient.Fetch(false);
                this.PatientLabel.Text = this.Patient.cFIO;
            }
            GetAmbulanceCard();
        }

        private void MKBCheckBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.Patient != null)
            {
                this.Patient.FetchAttributes.Add(PATIENT.siacFIO);
                this.Patient.Fetch(false);
                this.PatientLabel.Text = this.Patient.cFIO;
            }
            GetAmbulanceCard();
        }

        /// <summary>
        /// A mouse press does what the key handler does but also resets the extra filters through
        /// RefreshComboBox before reloading. The three MouseDown handlers below repeat these steps
        /// for their checkboxes.
        /// </summary>
        private void DateCheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.Patient != null)
            {
                this.Patient.FetchAttributes.Add(PATIENT.siacFIO);
                this.Patient.Fetch(false);
                this.PatientLabel.Text = this.Patient.cFIO;
            }
            RefreshComboBox();
            GetAmbulanceCard();
        }

        private void PreparatCheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.Patient != null)
            {
                this.Patient.FetchAttributes.Add(PATIENT.siacFIO);
                this.Patient.Fetch(false);
                this.PatientLabel.Text = this.Patient.cFIO;
            }
            RefreshComboBox();
            GetAmbulanceCard();
        }

        private void BenefitsCheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.Patient != null)
            {
                this.Patient.FetchAttributes.Add(PATIENT.siacFIO);
                this.Patient.Fetch(false);
                this.PatientLabel.Text = this.Patient.cFIO;
            }
            RefreshComboBox();
            GetAmbulanceCard();
        }

        private void MKBCheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.Patient != null)
            {
                this.Patient.FetchAttributes.Add(PATIENT.siacFIO);
                this.Patient.Fetch(false);
                this.PatientLabel.Text = this.Patient.cFIO;
            }
            RefreshComboBox();
            GetAmbulanceCard();
        }

        private void PreparatCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            // Checking a box reloads the name and resets the extra filters; either way the list is
            // reloaded here, though the MouseDown handler still runs on a click.
            if (this.PreparatCheckBox.Checked)
            {
                if (this.Patient != null)
                {
                    this.Patient.FetchAttributes.Add(PATIENT.siacFIO);
                    this.Patient.Fetch(false);
                    this.PatientLabel.Text = this.Patient.cFIO;
                }
                RefreshComboBox();
            }
            GetAmbulanceCard();
        }

        /// <summary>
        /// Follows the same steps as PreparatCheckBox_CheckStateChanged: a reset only when checked,
        /// a reload in both states. Benefits and MKB below do the same.
        /// </summary>
        private void DateCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.DateCheckBox.Checked)
            {
                if (this.Patient != null)
                {
                    this.Patient.FetchAttributes.Add(PATIENT.siacFIO);
                    this.Patient.Fetch(false);
                    this.PatientLabel.Text = this.Patient.cFIO;
                }
                RefreshComboBox();
            }
            GetAmbulanceCard();
        }

        private void BenefitsCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.BenefitsCheckBox.Checked)
            {
                if (this.Patient != null)
                {
                    this.Patient.FetchAttributes.Add(PATIENT.siacFIO);
                    this.Patient.Fetch(false);
                    this.PatientLabel.Text = this.Patient.cFIO;
                }
                RefreshComboBox();
            }
            GetAmbulanceCard();
        }

        private void MKBCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.MKBCheckBox.Checked)
            {
                if (this.Patient != null)
                {
                    this.Patient.FetchAttributes.Add(PATIENT.siacFIO);
                    this.Patient.Fetch(false);
                    this.PatientLabel.Text = this.Patient.cFIO;
                }
                RefreshComboBox();
            }
            GetAmbulanceCard();
        }

        /// <summary>
        /// Returns the extra filters to their starting state: add enabled, remove disabled, the
        /// flag cleared, and all three combo boxes on their first item.
        /// </summary>
        private void RefreshComboBox()
        {
            this.addExtraFilters.Enabled = true;
            this.removeExtraFilters.Enabled = false;
            // Setting SelectedIndex to 0 requires each combo box to hold at least one item; an
            // empty list throws ArgumentOutOfRangeException.
            this.comboBox1.SelectedIndex = 0;
            this.comboBox2.SelectedIndex = 0;
            this.comboBox3.SelectedIndex = 0;
            this.extraFiltersChecked = false;
        }

        /// <summary>
        /// Applies the extra filters. Add is disabled and remove enabled so only the undo action is
        /// offered, and the flag is set before the reload so GetAmbulanceCard sees it.
        /// </summary>
        private void addExtraFilters_Click(object sender, EventArgs e)
        {
            this.addExtraFilters.Enabled = false;
            this.removeExtraFilters.Enabled = true;
            this.extraFiltersChecked = true;
            GetAmbulanceCard();
        }

        /// <summary>
        /// Clears the flag and resets the combo boxes and buttons through RefreshComboBox before
        /// reloading the list.
        /// </summary>
        private void removeExtraFilters_Click(object sender, EventArgs e)
        {
            this.extraFiltersChecked = false;
            RefreshComboBox();
            GetAmbulanceCard();
        }

        /// <summary>
        /// Releases the components container only when called with disposing true. Base disposal
        /// runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
