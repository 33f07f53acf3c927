/*
 * Drives the invoice-registry form: it builds filter tabs for warranty program groups and saves
 * the edited filter XML. It also forms, prints, exports and sends registry packages, loads act
 * archives, and opens lists of records, cases and services. Most buttons run a named server
 * Process against the form's Schet object or the pack selected in PacksListView, then refresh the
 * form. Changing the warranty program rebuilds the SCHET_BUILDER children and their tabs, and each
 * editable tab hands its builder to fe_Leave through the editor's Tag. The SchetSignType setting
 * chooses between signing locally, loading a file signed elsewhere, or a plain send.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.UI;
using PriteTra.UI.FilterEditor;
using System.IO;
using PriteTra.UI.DesignTimeDataFormPages;
using AKUZ.MessageObjects;
using AKUZ.Entities;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Common.Interfaces;
using PriteTra.Expression;
using System.Security.Cryptography.Pkcs;
using VCLib.Extensions.BaseObject;
using AKUZ.Client.Signing;
using VCLib.Client;
using System.Drawing;
using PriteTra.Common.Interfaces;
using AKUZ.Client.Registry;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using Path = PriteTra.Expression.Path;
using File = System.IO.File;

namespace AKUZ.Client
{
    public partial class Schet03Form : AKUZDataForm
    {
        /// <summary>
        /// Добавление вкладки фильтра
        /// </summary>
        /// <param name="bo">
        /// Объект с фильтром, если равен null - фильтр доступен только для просмотра
        /// </param>
        public void FillNewTabPage(BaseObject bo, string name, string descr, string condition, TabControl tc)
        {
            // Tab caption is built from descr; the editor size and location are overridden in
            // practice by DockStyle.Fill once the editor is on the page.
            TabPage tp = new TabPage(string.Format("Фильтр на {0}", descr));
            FilterEditor fe = new FilterEditor();
            fe.Dock = DockStyle.Fill;
            fe.Location = new System.Drawing.Point(3, 3);
            fe.Name = "CustomFilterEditor";
            fe.ShowCalculated = false;
            fe.Size = new System.Drawing.Size(615, 207);
            tp.Controls.Add(fe);
            // Only this branch sets Tag and attaches fe_Leave, so fe_Leave can always cast Tag to
            // a BaseObject; a tab built with null bo never writes its filter anywhere.
            if (bo != null) // Если есть возможность редактирования - добавляем сохранение
            { 
                fe.Leave += new EventHandler(fe_Leave);
                fe.Tag = bo;
            }
            else // Иначе добавляем предупреждение
            {
                // The read-only tab gets a large red bold warning label docked to the bottom of
                // the page, next to the editor.
                Label lab = new Label();
                lab.Text = "Доступен только для просмотра";
                lab.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
                lab.ForeColor = System.Drawing.Color.Red;
                tp.Controls.Add(lab);
                lab.Dock = DockStyle.Bottom;
                lab.Show();
            }
            // A null condition leaves the editor's filter unset; WarrantyProgramLinkBox_OnEdited
            // passes null for the editable builder tab and the group's stored Criteria XML for the
            // read-only tab.
            if (condition != null)
            {
                fe.Filter = XmlHRSerializer.ReadString(condition);
            }
            tc.TabPages.Add(tp);
            // Initialize gets the entity full name only after the filter has been assigned and the
            // page has been added to the tab control.
            fe.Initialize(name);
        }
        private void fe_Leave(object sender, EventArgs e)
        {
            // Sender is always an editor from the editable branch of FillNewTabPage, because only
            // there is this handler attached.
            FilterEditor fe = (FilterEditor)sender;
            BaseObject bo = (BaseObject)fe.Tag;
            // A cleared filter removes the stored condition straight away, without any comparison.
            if (fe.Filter == null)
            {
                bo.Fields[AKUZ.Entities.SCHET_BUILDER.siaCondition].Value = null;
                return;
            }
            // The filter is serialized to XML so it can be compared with the stored text and
            // stored as a string.
            string str = new XmlHRSerializer().WriteXml(fe.Filter);
            // The field is left alone when nothing changed: a null field with empty XML, or a
            // stored value equal to the new XML. For example, stored "<a/>" and new "<a/>" returns
            // here, while stored "<a/>" and new "<b/>" falls through and overwrites.
            if ((bo.Fields[AKUZ.Entities.SCHET_BUILDER.siaCondition].IsNull && string.IsNullOrEmpty(str))
                || (!bo.Fields[AKUZ.Entities.SCHET_BUILDER.siaCondition].IsNull
                    && bo.Fields[AKUZ.Entities.SCHET_BUILDER.siaCondition].Value.Equals(str)))
            {
                return;
            }
            bo.Fields[AKUZ.Entities.SCHET_BUILDER.siaCondition].Value = str;
        }

        /// <summary>
        /// Сформировать запрос
        /// </summary>
        private void makeButton_Click(object sender, EventArgs e)
        {
            // A registry that is not yet formed is only saved; a formed one is rebuilt by the
            // process. Both branches end in base.DoRefresh.
            if (!this.isFormed())
            {
                this.DoSave();
            }
            else
            {
                // The sum box turns light green while the process runs. DoEvents lets the colour
                // repaint before the blocking call, and the finally block restores the old colour
                // even if Run throws.
                Color cl = this.SummavNumBox.BackColor;
                this.SummavNumBox.BackColor = Color.LightGreen;
                Application.DoEvents();
                try
                {
                    // Pending edits are saved first so the process is started only after the
                    // form's changes are written.
                    if (this.IsDirty)
                        this.DoSave();
                    Process process = new Process("CreateSchetReestrXmlProcess", this.Schet);
                    // Both parameters are passed as strings whose value equals their name.
                    process.SetParameterValue("bus", "bus");
                    // Надо считать итоги для сравнения с реестром
                    process.SetParameterValue("calculate", "calculate");
                    process.Run();
                    // needRefresh is set only after Run returns without an exception.
                    needRefresh = true;
                }
                finally
                {
                    this.SummavNumBox.BackColor = cl;
                }
            }
            base.DoRefresh();
        }

        /// <summary>
        /// Clicking the check box lets RegisterClientModule.SetIsTaked decide. On true the box's
        /// current state is copied into the field, saved and refreshed; on false the box is forced
        /// back to unchecked whatever the user chose.
        /// </summary>
        private void IsTakedCheckBox_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (RegisterClientModule.SetIsTaked()) //запись даты взятия в производство
                {
                    Schet.Fields[SCHET.siaIsTaked].Value = IsTakedCheckBox.Checked;
                    this.DoSave();
                    base.DoRefresh();
                }
                else 
                {
                    IsTakedCheckBox.Checked = false;
                }
            }
            catch (Exception exp)
            {
                // Any exception from the module, save or refresh goes to the shared handler
                // instead of leaving the event.
                ExceptionHandler.Catch(exp);
            }
        }        

        /// <summary>
        /// Печать
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            // Runs the server document generator on the object returned by Schet.GetTheSame(). The
            // archive template is chosen when the helper reports archival data, and the first
            // document in the ReportResults, read by indexing the run result with the process
            // itself, is opened.
            Process rp = new Process("CREATE_DOCUMENT_SERVER", Schet.GetTheSame());
            rp.SetParameterValue("Template", _helper.IsArchival ? "HschetReeMain" : "SchetReeMain"); //Генератор
            var result = (ReportResults)(rp.Run()[rp]);
            Utils.OpenFile(result[0], false);
        }

        private void LoadActButton_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog does nothing; on OK the whole zip is read into memory.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.RestoreDirectory = true;
            dialog.Filter = "Архив акта счет-реестра (*.zip)|*.zip";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                Process process = new Process("LoadSchetAct", Schet);
                AKUZ.MessageObjects.FileZip file = new FileZip();
                // Only the bare file name is sent, without the directory part of the chosen path.
                file.Name = System.IO.Path.GetFileName(dialog.FileName);
                file.SetContent(File.ReadAllBytes(dialog.FileName));
                process.SetParameterValue("file", file);
                // Indication mode is set before Run; the form is refreshed only after the load
                // completes without throwing.
                process.SetIndicationMode(false, false, true);
                process.Run();
                base.DoRefresh();
            }
        }

        private void FilesListView_ItemActivate(object sender, EventArgs e)
        {
            // Only a single selected item whose Tag holds raw bytes opens the signature check
            // form; other tags and multiple selections are ignored.
            if (FilesListView.SelectedItems.Count == 1)
            {
                ListViewItem item = FilesListView.SelectedItems[0];
                if (item.Tag is byte[])
                {
                    SignMethods.ShowCheckForm((byte[])item.Tag);
                }
            }
        }

        private void saveFile(string filename, byte[] content)
        {
            // For .sig files the user may strip the signature. Yes drops the suffix and unsigns
            // the content, No saves the signed bytes under the same name, and Cancel aborts before
            // any dialog.
            if (filename.EndsWith(".sig"))
            {
                DialogResult dr = MessageBox.Show("Сохранить файл без подписи?", "Сохранение", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // Removes the four characters of ".sig", e.g. "pack.zip.sig" becomes
                    // "pack.zip".
                    filename = filename.Substring(0, filename.Length - 4);
                    content = SignMethods.UnsignContent(content);
                }
                else if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.RestoreDirectory = true;
            dialog.Title = "Сохранение файла";
            dialog.FileName = filename;
            // Cancelling the save dialog writes nothing. An existing file at the chosen path is
            // overwritten by WriteAllBytes.
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                File.WriteAllBytes(dialog.FileName, content);
            }
        }

        private void WarrantyProgramLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Once the registry is formed, changing the program leaves the builders, tabs and MO
            // filter untouched.
            if (this.isFormed())
                return;
            // Everything built for the previous program is cleared first: both tab sets, all
            // builder children, the MO filter items and the chosen MO filter name. No old builder
            // or tab survives.
            WPFiltersTabControl.TabPages.Clear();
            FiltersTabControl.TabPages.Clear();
            ((ChildList)Schet.Fields[AKUZ.Entities.SCHET.sicSchetBuilders].Value).Clear();
            MoFilterComboBox.Items.Clear();
            Schet.Fields[AKUZ.Entities.SCHET.siaMoFilterName].IsNull = true;
            if (!Schet.Fields[AKUZ.Entities.SCHET.sipWarrantyProgram].IsNull)
            {
                // Each group of the program gets a new builder child holding the group id and
                // entity. It also gets two tabs: an editable one bound to that builder with no
                // condition, and a read-only one showing the group's own Criteria.
                foreach (WARRANTY_PROGRAM_GROUP wpg in
                    ((WARRANTY_PROGRAM)Schet.Fields[AKUZ.Entities.SCHET.sipWarrantyProgram].Value).WarrantyProgramGroups)
                {
                    BaseObject bo = ((ChildList)Schet.Fields[AKUZ.Entities.SCHET.sicSchetBuilders].Value).AddNewChild();
                    bo.Fields[AKUZ.Entities.SCHET_BUILDER.siaWarrantyProgramGroupId].Value =
                        wpg.WarrantyProgramGroupID.Value;
                    bo.Fields[AKUZ.Entities.SCHET_BUILDER.sipEntities].Value = wpg.Entity;
                    // The entity is read back from the builder field so both tabs use its full
                    // name for Initialize.
                    VCLib.Entities.ENTITIES ents = (VCLib.Entities.ENTITIES)bo.Fields[SCHET_BUILDER.sipEntities].Value;
                    FillNewTabPage(bo, ents.FullName, wpg.Name.Value, null, FiltersTabControl);
                    FillNewTabPage(null, ents.FullName, wpg.Name.Value, wpg.Criteria.Value, WPFiltersTabControl);
                }
                // The combo is filled only after all builders exist, and only when a program is
                // chosen.
                fillMoFilterComboBox();
            }
            else
            {
                // With no program the MO filter controls are hidden; their items were already
                // cleared above.
                MoFilterLabel.Visible = false;
                MoFilterComboBox.Visible = false;
            }
        }

        private void fillMoFilterComboBox()
        {
            // Looks up MO filters and returns each one's name plus the lexem, entity and group id
            // of every group filter it holds.
            Query query = new Query();
            query.EntityName = "AKUZ.WARRANTY_PROGRAM_MO_FILTER";
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(new Path(
                WARRANTY_PROGRAM_MO_FILTER.siaName));
            query.ReturnAttributes.Add(new Path(
                WARRANTY_PROGRAM_MO_FILTER.sicWarrantyProgramGroupFilters,
                WARRANTY_PROGRAM_GROUP_FILTER.siaLexem));
            query.ReturnAttributes.Add(new Path(
                WARRANTY_PROGRAM_MO_FILTER.sicWarrantyProgramGroupFilters,
                WARRANTY_PROGRAM_GROUP_FILTER.sipEntity));
            query.ReturnAttributes.Add(new Path(
                WARRANTY_PROGRAM_MO_FILTER.sicWarrantyProgramGroupFilters,
                WARRANTY_PROGRAM_GROUP_FILTER.siaWarrantyProgramGroupId));
            // Filters must belong to the Schet's LPU and warranty program and be active; the two
            // object casts assume both fields hold those entity types.
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(WARRANTY_PROGRAM_MO_FILTER.sipLpuMain),
                new BaseObjectOperand((LPU_MAIN)Schet.Fields[SCHET.sipLpuMain].Value)));
            criteria.Add(new Criterion(new Path(WARRANTY_PROGRAM_MO_FILTER.sipWarrantyProgram),
                new BaseObjectOperand((WARRANTY_PROGRAM)Schet.Fields[SCHET.sipWarrantyProgram].Value)));
            criteria.Add(new Criterion(new Path(WARRANTY_PROGRAM_MO_FILTER.siaIsActive),
                new ConstOperand(true)));
            query.Condition = criteria;
            QueryResult result = query.Run();
            // Label and combo are shown only when at least one filter was found.
            this.MoFilterComboBox.Visible = result.Count > 0;
            this.MoFilterLabel.Visible = result.Count > 0;
            // Exactly one filter is added and selected automatically. Several are added without a
            // selection, so the user must pick one; zero adds nothing.
            if (result.Count == 1)
            {
                WARRANTY_PROGRAM_MO_FILTER filter = (WARRANTY_PROGRAM_MO_FILTER)result[0];
                this.MoFilterComboBox.Items.Add(filter);
                this.MoFilterComboBox.SelectedIndex = 0;
            }
            else
            {
                foreach (BaseObject bo in result)
                {
                    this.MoFilterComboBox.Items.Add(bo);
                }
            }
        }

        private void ExportXmlButton_Click(object sender, EventArgs e)
        {
            // Cancelling the folder dialog does nothing. Without a selected pack, SchetPack is not
            // passed and the process runs for the whole Schet.
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "Сохранение пакетов";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                Process process = new Process("CreateSchetReestrXmlProcess", Schet);
                if (PacksListView.SelectedObject != null)
                {
                    process.SetParameterValue("SchetPack", PacksListView.SelectedObject.PrimaryKey);
                }
                // The run result is cast straight to a list of FileZip, so the process is expected
                // to return packages here.
                var files = (List<FileZip>)process.Run()[process];
                string rsType;
                // The sign type comes from local LPU settings and is compared with exact strings.
                LocalConfiguration.LpuSettings.GetSettingsParameter("SchetSignType", out rsType);
                CmsSigner signer;
                // The && order means the question is asked only for Self, and GetSigner is called
                // only after Yes. Any other outcome, including a failed GetSigner, falls to the
                // unsigned branch.
                if (rsType == "Self"
                    && MessageBox.Show("Подписать пакеты?", "Подпись", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes && SignMethods.GetSigner(out signer))
                {
                    foreach (FileZip file in files)
                    {
                        // Signed files get a ".sig" suffix on the package name, e.g. "p.zip" is
                        // written as "p.zip.sig"; existing files in the folder are overwritten.
                        File.WriteAllBytes(System.IO.Path.Combine(dialog.SelectedPath, file.Name + ".sig"),
                            SignMethods.SignContent(file.GetContent(), signer));
                    }
                }
                else
                {
                    foreach (FileZip file in files)
                    {
                        File.WriteAllBytes(System.IO.Path.Combine(dialog.SelectedPath, file.Name), file.GetContent());
                    }
                }
            }
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            // Every send path needs a selected pack; without one the user is warned and nothing is
            // built or sent.
            if (PacksListView.SelectedObject == null)
            {
                MessageBox.Show("Выберите пакет в списке", "Отправка", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string rsType;
            LocalConfiguration.LpuSettings.GetSettingsParameter("SchetSignType", out rsType);
            List<string> errorList = null;
            // Self builds the selected pack locally and signs only the first returned file. It
            // stores the result as a new signed-file child named with ".sig" and sends that child.
            // If no signer is obtained, errorList stays null and nothing is sent.
            if (rsType == "Self")
            {
                CmsSigner signer;
                if (SignMethods.GetSigner(out signer))
                {
                    Process process = new Process("CreateSchetReestrXmlProcess", Schet);
                    process.SetParameterValue("SchetPack", PacksListView.SelectedObject.PrimaryKey);
                    var files = (List<FileZip>)process.Run()[process];
                    // The new child is added to the Schet before sending, and SetDirty marks the
                    // form unsaved so the child is kept with the next save.
                    BaseObject file = ((ChildList)Schet.Fields[SCHET.sicSchetSignedFiles].Value).AddNewChild();
                    file.Fields[SCHET_SIGNED_FILE.siaContent].Value = SignMethods.SignContent(files[0].GetContent(), signer);
                    file.Fields[SCHET_SIGNED_FILE.siaFileName].Value = files[0].Name + ".sig";
                    this.SignedFilesListView.RefreshData();
                    this.SetDirty();
                    errorList = sendSigned(file, false, false);
                }
            }
            else if (rsType == "Custom")
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.RestoreDirectory = true;
                dialog.Filter = "Подписанный файл счета-реестра (*.sig)|*.sig";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    BaseObject file = ((ChildList)Schet.Fields[SCHET.sicSchetSignedFiles].Value).AddNewChild();
                    file.Fields[SCHET_SIGNED_FILE.siaContent].Value = File.ReadAllBytes(dialog.FileName);
                    file.Fields[SCHET_SIGNED_FILE.siaFileName].Value = System.IO.Path.GetFileName(dialog.FileName);
                    this.SignedFilesListView.RefreshData();
                    this.SetDirty();
                    errorList = sendSigned(file, false, false);
                }
            }
            else
            {
                // Any other value, including an unset setting, builds and sends through the bus. A
                // result that is not a list of strings becomes null through the as cast.
                Process process = new Process("CreateSchetReestrXmlProcess", Schet);

                process.SetParameterValue("bus", true);

                if (PacksListView.SelectedObject != null)
                {
                    process.SetParameterValue("SchetPack", PacksListView.SelectedObject.PrimaryKey);
                }
                errorList = (process.Run()[process]) as List<string>;
            }
            // The button is disabled after every branch, including a cancelled file dialog or a
            // missing signer.
            SendButton.Enabled = false;
            // A null list, from cancelled or failed branches, shows no message.
            ShowAnswerMessage(errorList);
        }

        private void ShowAnswerMessage(List<string> errorList)
        {
            // Each message is prefixed with a newline, e.g. ["a", "b"] gives "\na\nb". Only an
            // empty or null list shows nothing; even a list holding one empty string gives "\n"
            // and opens the box.
            if (errorList != null)
            {
                string Text = string.Empty;
                foreach (string message in errorList)
                {
                    Text = string.Format("{0}\n{1}", Text, message);
                }
                if (Text != string.Empty)
                {
                    MessageBox.Show(Text, "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        //выбор года и месяца реестра
        private void MonthComboBox_OnEdited(object sender, EventArgs e)
        {
            // Both dates are cleared unless year and month are set and the year's text is exactly
            // four characters; a year of 999 has three and clears them.
            if (Schet.Fields[SCHET.siaYEAR].IsNull || Schet.Fields[SCHET.sichMONTH].IsNull
                || Schet.Fields[SCHET.siaYEAR].Value.ToString().Length != 4) //B#104487/Отсутствует запрет на сохранение невалидных дат
            {
                Schet.Fields[SCHET.siaDateBegin].IsNull = true;
                Schet.Fields[SCHET.siaDateEnd].IsNull = true;
            }
            else
            {
                // Begin is day one of the chosen month, and end is one month later minus one day,
                // its last day. Month 2 in a leap year ends on day 29, in other years on day 28.
                Schet.Fields[SCHET.siaDateBegin].Value = new DateTime((int)Schet.Fields[SCHET.siaYEAR].Value, (int)Schet.Fields[SCHET.sichMONTH].Value, 1);
                Schet.Fields[SCHET.siaDateEnd].Value = ((DateTime)Schet.Fields[SCHET.siaDateBegin].Value).AddMonths(1).AddDays(-1);
            }
            // The date boxes are refreshed because their fields were changed directly, not through
            // the controls.
            this.DateBeginDateBox.RefreshData();
            this.DateEndDateBox.RefreshData();
        }

        /// <summary>
        /// Перейти к записям реестра
        /// </summary>
        private void ZapsLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens a multi-select list of registry records in the correction context; the
                // entity name is chosen by the helper from szEnt.
                StandardListFormParameters parameters = new StandardListFormParameters();
                parameters.Entity = _helper.GetSuitableEntityName(szEnt);
                parameters.MultiSelect = true;
                parameters.Context = "correction";
                parameters.StyleType = "COLOR_TYPE";
                // With no pack selected the hidden filter limits records to the whole Schet;
                // otherwise only records of the selected pack are shown and the caption names the
                // pack.
                if (PacksListView.SelectedObject == null)
                {
                    parameters.Caption = String.Format("Реестр № {0} (записи)", Schet.Fields[SCHET.siaCODE].Value);
                    parameters.HiddenFilterLexem = new Criterion(
                        new Path(SCHET_ZAP.sipSchet)
                        , new BaseObjectOperand(Schet));
                }
                else
                {
                    parameters.Caption = String.Format("Пакет {0} (записи)", PacksListView.SelectedObject.Fields[SCHET_PACK.siaPackName].Value);
                    parameters.HiddenFilterLexem = new Criterion(
                        new Path(SCHET_ZAP.sipSchetPack)
                        , new BaseObjectOperand(PacksListView.SelectedObject));
                }
                OpenListProcess.Run(parameters);
            }
            catch (System.Exception exp)
            {
                // Errors while building parameters or opening the list go to the shared handler
                // instead of leaving the link click.
                PriteTra.Client.ExceptionHandler.Catch(exp);
            }
        }

        /// <summary>
        /// Перейти к случаям реестра
        /// </summary>
        private void ZSluchsLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                StandardListFormParameters parameters = new StandardListFormParameters();
                // Closed cases are reached through their record, so the filter path goes case,
                // then record, then Schet or pack.
                parameters.Entity = _helper.GetSuitableEntityName(szslEnt);
                parameters.MultiSelect = true;
                parameters.Context = "correction";
                parameters.StyleType = "COLOR_TYPE";
                if (PacksListView.SelectedObject == null)
                {
                    parameters.Caption = String.Format("Реестр № {0} (закрытые случаи)", Schet.Fields[SCHET.siaCODE].Value);
                    parameters.HiddenFilterLexem = new Criterion(
                        new Path(
                            SCHET_Z_SL.sipSchetZap
                            , SCHET_ZAP.sipSchet)
                        , new BaseObjectOperand(Schet));
                }

                else
                {
                    parameters.Caption = String.Format("Пакет {0} (закрытые случаи)", PacksListView.SelectedObject.Fields[SCHET_PACK.siaPackName].Value);

                    parameters.HiddenFilterLexem = new Criterion(
                        new Path(
                            SCHET_Z_SL.sipSchetZap
                            , SCHET_ZAP.sipSchetPack)
                        , new BaseObjectOperand(PacksListView.SelectedObject));
                }
                OpenListProcess.Run(parameters);
            }
            catch (System.Exception exp)
            {
                PriteTra.Client.ExceptionHandler.Catch(exp);
            }
        }

        /// <summary>
        /// Перейти к случаям реестра
        /// </summary>
        private void SluchsLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                StandardListFormParameters parameters = new StandardListFormParameters();
                // Same as the closed-case list, but for the ssEnt entity, whose cases also link to
                // the registry through their record.
                parameters.Entity = _helper.GetSuitableEntityName(ssEnt);
                parameters.MultiSelect = true;
                parameters.Context = "correction";
                parameters.StyleType = "COLOR_TYPE";
                if (PacksListView.SelectedObject == null)
                {
                    parameters.Caption = String.Format("Реестр № {0} (случаи)", Schet.Fields[SCHET.siaCODE].Value);
                    parameters.HiddenFilterLexem = new Criterion(
                        new Path(
                            SCHET_SLUCH.sipSchetZap
                            , SCHET_ZAP.sipSchet)
                        , new BaseObjectOperand(Schet));
                }

                else
                {
                    parameters.Caption = String.Format("Пакет {0} (случаи)", PacksListView.SelectedObject.Fields[SCHET_PACK.siaPackName].Value);

                    parameters.HiddenFilterLexem = new Criterion(
                         new Path(
                             SCHET_SLUCH.sipSchetZap
                             , SCHET_ZAP.sipSchetPack)
                         , new BaseObjectOperand(PacksListView.SelectedObject));
                }
                OpenListProcess.Run(parameters);
            }
            catch (System.Exception exp)
            {
                PriteTra.Client.ExceptionHandler.Catch(exp);
            }
        }

        /// <summary>
        /// Перейти на услуги реестра
        /// </summary>
        private void UslsLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                StandardListFormParameters parameters = new StandardListFormParameters();
                // Services are three links away from the registry, service, case, record, so the
                // path walks through each before comparing with the Schet or the selected pack.
                parameters.Entity = _helper.GetSuitableEntityName(suEnt);
                parameters.MultiSelect = true;
                parameters.Context = "correction";
                parameters.StyleType = "COLOR_TYPE";
                if (PacksListView.SelectedObject == null)
                {
                    parameters.Caption = String.Format("Реестр № {0} (услуги)", Schet.Fields[SCHET.siaCODE].Value);
                    parameters.HiddenFilterLexem = new Criterion(
                        new Path(
                            SCHET_USL.sipSchetSluch
                            , SCHET_SLUCH.sipSchetZap
                            , SCHET_ZAP.sipSchet)
                        , new BaseObjectOperand(Schet));
                }
                else
                {
                    parameters.Caption = String.Format("Пакет {0} (услуги)", PacksListView.SelectedObject.Fields[SCHET_PACK.siaPackName].Value);
                    parameters.HiddenFilterLexem = new Criterion(
                        new Path(
                            SCHET_USL.sipSchetSluch
                            , SCHET_SLUCH.sipSchetZap
                            , SCHET_ZAP.sipSchetPack)
                        , new BaseObjectOperand(PacksListView.SelectedObject));
                }
                OpenListProcess.Run(parameters);
            }
            catch (System.Exception exp)
            {
                PriteTra.Client.ExceptionHandler.Catch(exp);
            }
        }

        //Печать выгрузки пакета
        private void PrintPackButton_Click(object sender, EventArgs e)
        {
            // Prints the selected pack with the pack template, archival or not, as in
            // PrintButton_Click; with no selection the user is only warned.
            if (PacksListView.SelectedObject != null)
            {
                Process rp = new Process("CREATE_DOCUMENT_SERVER", PacksListView.SelectedObject.GetTheSame());
                rp.SetParameterValue("Template", _helper.IsArchival ? "HschetReePack" : "SchetReePack"); //Генератор
                var result = (ReportResults)(rp.Run()[rp]);
                Utils.OpenFile(result[0], false);
            }
            else
            {
                MessageBox.Show("Выберите пакет из списка", "Пакет", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void PacksListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The pack print button is enabled exactly when a pack is selected.
            if (PacksListView.SelectedObject == null)
            {
                PrintPackButton.Enabled = false;
                return;
            }
            PrintPackButton.Enabled = true;
        }

        private static List<string> sendSigned(BaseObject file, bool calculate, bool signedAct)
        {
            // Each flag adds its parameter only when true, so false leaves it unset rather than
            // sending false. SendButton_Click passes false for both.
            var process = new Process("SendSchetSignedFile", file);
            if (calculate)
            {
                process.SetParameterValue("calculate", true);
            }
            if (signedAct)
            {
                process.SetParameterValue("signedAct", true);
            }
            // The result is read by indexing with the process, and anything that is not a list of
            // strings is returned as null.
            var result = process.Run()[process];
            return result as List<string>;
        }
    }
}
