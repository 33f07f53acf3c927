/*
 * Part of the account-register form that handles case numbering, signed and attached files, queue
 * status, the list of registers being corrected and the MO filter for the register builders. Case
 * numbers are read from the database once and then kept above any new in-memory case. Files are
 * signed as new or existing SCHET_SIGNED_FILE children, and attachments become SCHET_FILE_SLUCH
 * children. Any edit to the Schet child lists ends with SetDirty so the form knows there are
 * unsaved changes. Choosing an MO filter copies its group lexems into the builders' hidden
 * filters, and loops through an edit form until every builder is matched or the user declines.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;
using System.Security.Cryptography.Pkcs;
using System.Text;
using AKUZ.Client.Properties;
using AKUZ.Entities;
using AKUZ.Client.Signing;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.UI;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using Process = VCLib.Common.Process;
using Path = PriteTra.Expression.Path;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;

#endregion


namespace AKUZ.Client
{
    public partial class Schet03Form : AKUZDataForm
    {
        /// <summary>
        /// Returns the next free SCHET_SLUCH IDCASE for this Schet. It never advances _idcase by
        /// itself, so a repeat call with no new case at or above it returns the same number.
        /// </summary>
        private int GetMaxIDCASE()
        {
            // First call: read the database maximum over cases whose zap belongs to this Schet.
            // After this _idcase is at least 1, so later calls skip the query and use the else
            // branch.
            if (_idcase == 0)
            {
                QueryValue qv = new QueryValue { EntityName = "AKUZ.SCHET_SLUCH", Condition = new Criterion(new Path(SCHET_SLUCH.sipSchetZap, SCHET_ZAP.sipSchet), new BaseObjectOperand(Schet)), Value = new Maximum(SCHET_SLUCH.siaIDCASE) };
                QueryValueResult res = qv.Run();

                // Starts at 1, so with no stored case (the result is not an int) numbering begins
                // at 1. If the database maximum is 41, _idcase becomes 42.
                _idcase = 1;
                object idcase = res[0, 0];
                if (idcase is int)
                {
                    _idcase += (int)idcase;
                }
            }
            else
            {
                // проверка на дубляжи по случаям в реестре (заполняется до сохранения!)
                ChildList zapList;
                // Only new cases under the sicSchetZapCorrs children are checked, because saved
                // ones were already counted by the query.
                zapList = (ChildList)this.Schet.Fields[SCHET.sicSchetZapCorrs].Value;
                foreach (BaseObject currZapList in zapList)
                {
                    SCHET_ZAP zapBo = (SCHET_ZAP)currZapList;

                    foreach (SCHET_SLUCH idcaseSluchBo in zapBo.SchetSluchs)
                    {
                        // With _idcase 42 and a new case holding IDCASE 42, this gives 43. A new
                        // case at 40 leaves 42 unchanged.
                        if (idcaseSluchBo.IsNew && idcaseSluchBo.IDCASE.Value >= _idcase)
                        {
                            _idcase = idcaseSluchBo.IDCASE.Value + 1;
                        }
                    }
                }
            }
            return _idcase;
        }

        /// <summary>
        /// Same scheme as GetMaxIDCASE but for SCHET_Z_SL rows and the separate _zidcase counter,
        /// so the two numberings do not share values.
        /// </summary>
        private int GetMaxZIDCASE()
        {
            if (_zidcase == 0)
            {
                QueryValue qv = new QueryValue { EntityName = "AKUZ.SCHET_Z_SL", Condition = new Criterion(new Path(SCHET_Z_SL.sipSchetZap, SCHET_ZAP.sipSchet), new BaseObjectOperand(Schet)), Value = new Maximum(SCHET_Z_SL.siaIDCASE) };
                QueryValueResult res = qv.Run();

                // With no stored SCHET_Z_SL the result is not an int and numbering starts at 1;
                // otherwise it is the maximum plus one.
                _zidcase = 1;
                object idcase = res[0, 0];
                if (idcase is int)
                {
                    _zidcase += (int)idcase;
                }
            }
            else
            {
                // проверка на дубляжи по случаям в реестре (заполняется до сохранения!)
                ChildList zapList;
                zapList = (ChildList)this.Schet.Fields[SCHET.sicSchetZapCorrs].Value;
                foreach (BaseObject currZapList in zapList)
                {
                    SCHET_ZAP zapBo = (SCHET_ZAP)currZapList;

                    foreach (SCHET_Z_SL idcaseSluchBo in zapBo.SchetZSls)
                    {
                        // Only unsaved SCHET_Z_SL children can push _zidcase up. Example: _zidcase
                        // 10 and a new row with IDCASE 12 gives 13.
                        if (idcaseSluchBo.IsNew && idcaseSluchBo.IDCASE.Value >= _zidcase)
                        {
                            _zidcase = idcaseSluchBo.IDCASE.Value + 1;
                        }
                    }
                }
            }
            return _zidcase;
        }

        //новый mergeoverwrite - перезаписывает только то, что пришло в pc(FetchAttributes)
        internal static void CopyFieldsFrom(BaseObject bo, BaseObject source, PathsCollection pc)
        {
            // Only the first step of each top-level entry in pc is resolved; nested sub-paths are
            // not walked.
            for (int i = 0; i < pc.Count; i++)
            {
                PathsCollection g = pc[i];
                IAttributeDescription ad = BaseObject.GetAttributeDescription(source.Description, new Path(g.Step), false);

                // Keys and calculated attributes are never copied, so bo keeps its own identity.
                if (ad.IsPrimaryKey || ad.IsCalculating) continue;

                // Only value and choice attributes are copied; links, child lists and other kinds
                // are left as they are.
                if (ad.IsValue || ad.IsChoice)
                {
                    IObjectField f1 = bo.Fields[ad];
                    IObjectField f2 = source.Fields[ad];

                    // A null source value never clears the target, so fields the source left empty
                    // keep bo's current value.
                    if (!f2.IsNull)
                    {
                        f1.Value = f2.Value;
                    }
                }
            }
        }

        #region "Files"

        private void SaveFileButton_Click(object sender, EventArgs e)
        {
            // Acts only when exactly one item is selected and its Tag holds raw bytes. The item
            // text is used as the file name.
            if (FilesListView.SelectedItems.Count == 1)
            {
                ListViewItem lvi = FilesListView.SelectedItems[0];
                if (lvi.Tag is System.Byte[])
                {
                    saveFile(lvi.Text, (System.Byte[])lvi.Tag);
                }
            }
        }

        private void SignFileButton_Click(object sender, EventArgs e)
        {
            if (FilesListView.SelectedItems.Count == 1)
            {
                ListViewItem lvi = FilesListView.SelectedItems[0];
                CmsSigner signer;
                // Because of short-circuit evaluation, the signer prompt appears only when the
                // item carries bytes. If GetSigner returns false, nothing is added.
                if (lvi.Tag is System.Byte[] && SignMethods.GetSigner(out signer))
                {
                    SCHET_SIGNED_FILE sf = (SCHET_SIGNED_FILE)((ChildList)Schet.Fields[SCHET.sicSchetSignedFiles].Value).AddNewChild();
                    sf.Content.Value = SignMethods.SignContent((System.Byte[])lvi.Tag, signer);
                    // Example: "reestr.xml" becomes "reestr.xml.sig", while "reestr.xml.sig" stays
                    // as it is.
                    sf.FileName.Value = lvi.Text.EndsWith(".sig") ? lvi.Text : lvi.Text + ".sig";
                    sf.SignDate.Value = LocalConfiguration.GetDateTime();

                    this.SignedFilesListView.RefreshData();
                    // The new child exists only in the form until it is saved, so the form is
                    // marked dirty.
                    SetDirty();
                }
            }
        }

        private void SaveSignedButton_Click(object sender, EventArgs e)
        {
            if (SignedFilesListView.SelectedObject != null)
            {
                SCHET_SIGNED_FILE sf = (SCHET_SIGNED_FILE)SignedFilesListView.SelectedObject;
                // Replacing FetchAttributes with just the name and content makes Fetch load those
                // two values for the selected row before they are written to disk.
                sf.FetchAttributes = new PathsCollection();
                sf.FetchAttributes.Add(SCHET_SIGNED_FILE.siaFileName);
                sf.FetchAttributes.Add(SCHET_SIGNED_FILE.siaContent);
                sf.Fetch(false);
                saveFile(sf.FileName.Value, sf.Content.Value);
            }
        }

        private void SignSignedButton_Click(object sender, EventArgs e)
        {
            if (SignedFilesListView.SelectedObject != null)
            {
                SCHET_SIGNED_FILE sf = (SCHET_SIGNED_FILE)SignedFilesListView.SelectedObject;
                // Content is fetched before the signer prompt, so it is loaded even if the user
                // cancels.
                sf.FetchAttributes = new PathsCollection();
                sf.FetchAttributes.Add(SCHET_SIGNED_FILE.siaFileName);
                sf.FetchAttributes.Add(SCHET_SIGNED_FILE.siaContent);
                sf.Fetch(false);

                CmsSigner signer;
                if (SignMethods.GetSigner(out signer))
                {
                    // The already signed bytes are passed back into SignContent and the result
                    // replaces them. The file name stays the same and only the date changes.
                    sf.Content.Value = SignMethods.SignContent(sf.Content.Value, signer);
                    sf.SignDate.Value = LocalConfiguration.GetDateTime();
                    this.SignedFilesListView.RefreshData();
                    SetDirty();
                }
            }
        }

        private void SendSignedButton_Click(object sender, EventArgs e)
        {
            if (SignedFilesListView.SelectedObject != null)
            {
                // The flags passed to sendSigned are fixed for this button. Its result goes
                // straight to ShowAnswerMessage.
                ShowAnswerMessage(sendSigned((SCHET_SIGNED_FILE)SignedFilesListView.SelectedObject, false, true));
            }
        }

        private void SignedFilesListView_ItemActivate(object sender, EventArgs e)
        {
            if (SignedFilesListView.SelectedObject != null)
            {
                SCHET_SIGNED_FILE sf = (SCHET_SIGNED_FILE)SignedFilesListView.SelectedObject;
                // Only the content is fetched, because the check form needs nothing else.
                sf.FetchAttributes = new PathsCollection();
                sf.FetchAttributes.Add(SCHET_SIGNED_FILE.siaContent);
                sf.Fetch(false);

                SignMethods.ShowCheckForm(sf.Content.Value);
            }
        }
        #endregion

        private void StopProcessButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Остановить формирование счета-реестра?", "Отмена", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // Runs a named server process for this Schet, then DoRefresh reloads the form so
                // the new status shows.
                Process stopProcess = new Process("StopSchetReestrProcess", Schet);
                stopProcess.Run();

                this.DoRefresh();
            }
        }

        private void refreshQueueStatus()
        {
            // The link opens error details, so it is enabled only while the status equals
            // _Status._3. This is set before the new-object return, so it applies to new records
            // too.
            StatusLinkLabel.Links[0].Enabled =
                !Schet.Fields[SCHET.sichStatus].IsNull && (int)Schet.Fields[SCHET.sichStatus].Value == SCHET._Status._3;

            if (Schet.IsNew)
            {
                StatusLinkLabel.Text = String.Empty;
                return;
            }

            switch ((int)Schet.Fields[SCHET.sichStatus].Value)
            {
                // Status _0 without a queue number gets fixed text. With a queue number, the text
                // is whatever the GetSchetReestrStatus process returns under its own key.
                case SCHET._Status._0:
                    if (Schet.Fields[SCHET.siaQueueNumber].IsNull)
                    {
                        StatusLinkLabel.Text = "Отменен";
                        break;
                    }
                    Process statusProcess = new Process("GetSchetReestrStatus", Schet);
                    StatusLinkLabel.Text = (string)statusProcess.Run()[statusProcess];
                    break;
                case SCHET._Status._1:
                    StatusLinkLabel.Text = "Сформирован";
                    break;
                case SCHET._Status._3:
                    StatusLinkLabel.Text = "Ошибка формирования";
                    // Any status outside _0, _1 and _3 leaves the previous label text in place.
                    break;
            }
        }

        private bool isFormed()
        {
            // True for a saved Schet unless it is in the error status _3, or in status _0 with no
            // queue number. Example: _0 with a queue number gives true, and _1 gives true.
            return !Schet.IsNew &&
                (int)Schet.Fields[SCHET.sichStatus].Value != SCHET._Status._3 &&
                !((int)Schet.Fields[SCHET.sichStatus].Value == SCHET._Status._0 && Schet.Fields[SCHET.siaQueueNumber].IsNull);
        }

        private void StatusLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Fetching through the silSchetQueueError link loads the related error's text and type
            // together with the Schet.
            Schet.FetchAttributes = new PathsCollection(new Path(SCHET.silSchetQueueError, SCHET_QUEUE_ERROR.siaErrorText));
            Schet.FetchAttributes.Add(new Path(SCHET.silSchetQueueError, SCHET_QUEUE_ERROR.sichErrorType));
            Schet.Fetch(false);

            // If no queue error is linked, the click does nothing.
            if (!Schet.Fields[SCHET.silSchetQueueError].IsNull)
            {
                BaseObject schetQueueError = (BaseObject)Schet.Fields[SCHET.silSchetQueueError].Value;
                if ((int)schetQueueError.Fields[SCHET_QUEUE_ERROR.sichErrorType].Value == SCHET_QUEUE_ERROR._ErrorType._1)
                {
                    // String-type errors (code 1; ours: no file gives the value) are opened as a temporary CSV file with a unique name and
                    // the system default encoding. Any other type is shown in a message box.
                    ClientFile.OpenFileSimple(Guid.NewGuid() + ".csv", Encoding.Default.GetBytes((string)schetQueueError.Fields[SCHET_QUEUE_ERROR.siaErrorText].Value), null, true, false);
                }
                else
                {
                    // Error types other than _ErrorType._1 are shown as plain text in a message
                    // box.
                    MessageBox.Show((string)schetQueueError.Fields[SCHET_QUEUE_ERROR.siaErrorText].Value);
                }
            }
        }

        private void corrCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (corrCheckBox.Checked)
            {
                SetCorrShetLinkLabel.Enabled = true;
                DelCorrShetLinkLabel.Enabled = true;
                correctListView.Enabled = true;
            }
            else
            {
                SetCorrShetLinkLabel.Enabled = false;
                DelCorrShetLinkLabel.Enabled = false;
                correctListView.Enabled = false;
                // Unchecking clears the chosen registers, so turning it back on starts from an
                // empty list.
                correctListView.Items.Clear();
            }
        }

        private void SetCorrShetLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetCorrListView();
        }

        private void DelCorrShetLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only the list view changes; no Schet field is touched here.
            foreach (ListViewItem item in correctListView.SelectedItems)
            {
                correctListView.Items.Remove(item);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Insert and Delete are handled only while the correction list has focus. Returning
            // true consumes the key so base handling does not run; any other key falls through to
            // base.
            if (correctListView.Focused)
            {
                if (keyData == (Keys.Insert))
                {
                    SetCorrListView();
                    return true;
                }

                if (keyData == (Keys.Delete))
                {
                    foreach (ListViewItem item in correctListView.SelectedItems)
                    {
                        correctListView.Items.Remove(item);
                    }
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }


        private void SetCorrListView()
        {
            StandardListFormParameters faParams = new StandardListFormParameters();
            // The picker lists registers of the local LpuMain that have a zap with at least one
            // SCHET_Z_SL, where that SCHET_Z_SL has a condition on SANK_IT against null with the
            // extra flag set. Entity names pass through _helper first.
            faParams.Entity = _helper.GetSuitableEntityName(this.sEnt);
            faParams.Caption = "Реестры счетов";
            faParams.MultiSelect = true;
            faParams.Context = "correction";
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(SCHET.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
            CriterionChildExists childExists = new CriterionChildExists();
            childExists.Path = new Path(SCHET.sicSchetZaps);
            childExists.EntityName = this._helper.GetSuitableEntityName("AKUZ.SCHET_ZAP");
            CriterionChildExists innerChildExists = new CriterionChildExists();
            innerChildExists.Path = new Path(SCHET_ZAP.sicSchetZSls);
            innerChildExists.EntityName = this._helper.GetSuitableEntityName("AKUZ.SCHET_Z_SL");
            innerChildExists.Condition = new Criterion(new Path(SCHET_Z_SL.siaSANK_IT), new ConstOperand(null), true);
            childExists.Condition = innerChildExists;
            criteria.Add(childExists);
            // When registers are already listed, their IDs are added as an In criterion on SchetID
            // with the extra flag set. Tags must hold Guid keys, as set further down.
            if (this.correctListView.Items.Count > 0)
            {
                Int32 i = 0;
                Guid[] ids = new Guid[this.correctListView.Items.Count];
                foreach (ListViewItem lw in this.correctListView.Items)
                {
                    ids[i] = (Guid)lw.Tag;
                    i++;
                }
                criteria.Add(new Criterion(SCHET.siaSchetID, new ConstOperand(ids), CriterionOperator.In, true));
            }
            faParams.HiddenFilterLexem = criteria;
            //Создаем доп. столбец в колонках
            PathsCollection pathsCol = new PathsCollection();
            // These three attributes feed the three list columns built from each selected row.
            pathsCol.Add(new Path(SCHET.siaCODE));
            pathsCol.Add(new Path(SCHET.sichMONTH));
            pathsCol.Add(new Path(SCHET.siaYEAR));

            faParams.FetchAttributes = pathsCol;

            QueryResult qr = OpenListProcess.OpenListModalMultiSelect(faParams);

            if (qr != null)
            {
                foreach (BaseObject b in qr)
                {
                    ListViewItem item = new ListViewItem(new string[]{
                              b.Fields[SCHET.siaCODE].Value.ToString(),
                              b.Fields[SCHET.sichMONTH].Value.ToString(),
                              b.Fields[SCHET.siaYEAR].Value.ToString()
                    });
                    // The primary key is kept in Tag so the next picker call can read it back as a
                    // Guid.
                    item.Tag = b.PrimaryKey;
                    this.correctListView.Items.Add(item);
                }
            }
        }

        #region "Warranty Program"

        private void CheckStatusLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // NeedReturn makes the process return its result entries. When "status" is absent, no
            // message is shown at all.
            var checkStatus = new Process("CheckDiagramStatus", Schet) {NeedReturn = true};
            var result = checkStatus.Run();
            if (result["status"] != null)
            {
                if ((bool) result["status"])
                {
                    // On true, the message text comes from the "message" entry, and the send
                    // availability comes from the process's own return value cast to bool.
                    MessageBox.Show($"{result["message"]} \nОтправка: {((bool)result[checkStatus] ? "разрешена" : "недоступна")}", "Статуса счета", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Возможность проверки статуса счета в фонде отключена", "Статуса счета", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void MoFilterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedIndex to -1 re-raises this event with no selected item. The type
            // pattern then fails, so clearing the box does not loop.
            if (MoFilterComboBox.SelectedItem is WARRANTY_PROGRAM_MO_FILTER filter)
            {
                this.trySetBuildersHiddenFilter(filter);
            }
        }

        private void trySetBuildersHiddenFilter(WARRANTY_PROGRAM_MO_FILTER filter)
        {
            var builders = (ChildList) Schet.Fields[SCHET.sicSchetBuilders].Value;
            
            // More builders than group filters is a mismatch without scanning; for example, 3
            // builders with 2 group filters. Otherwise refreshSchetBuildersHiddenFilter both
            // checks and applies the lexems.
            if(builders.Count > filter.WarrantyProgramGroupFilters.Count || !refreshSchetBuildersHiddenFilter(filter))
            {
                if (MessageBox.Show("Обнаружено несоответствие фильтров МО с группами программы страхования!\nОткрыть форму для редактирования?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // The edit form works on a clone, so cancelling (a null result) leaves the
                    // stored filter untouched.
                    var editFilter = (WARRANTY_PROGRAM_MO_FILTER) filter.Clone();

                    editFilter = OpenFormProcess.Run(editFilter, true, Context, this, new Path(LPU_MAIN.sicWarrantyProgramMoFilters)) as WARRANTY_PROGRAM_MO_FILTER;

                    if (editFilter != null)
                    {
                        filter.MergeFrom(editFilter, MergeOverwriteMode.Overwrite);
                        SetDirty();
                    }

                    // Re-checks after each edit, so the user is asked again until every builder
                    // matches or they decline.
                    this.trySetBuildersHiddenFilter(filter);
                }
                else
                {
                    // On decline, the hidden filters on all builders are cleared, including any
                    // set by a partial refresh before the mismatch. The filter name and combo
                    // selection are cleared too.
                    foreach (BaseObject groupFilter in builders)
                    {
                        groupFilter.Fields[SCHET_BUILDER.siaHiddenFilter].IsNull = true;
                    }
                    Schet.Fields[SCHET.siaMoFilterName].IsNull = true;
                    MoFilterComboBox.SelectedIndex = -1;
                }
            }
        }

        private bool refreshSchetBuildersHiddenFilter(WARRANTY_PROGRAM_MO_FILTER filter)
        {
            var builders = (ChildList) Schet.Fields[SCHET.sicSchetBuilders].Value;

            // Each builder takes the lexem of the first group filter with an equal group id. If a
            // builder has no match, false is returned at once; earlier builders keep their new
            // lexems and the filter name is not set.
            foreach (BaseObject builder in builders)
            {
                var find = false;
                foreach (WARRANTY_PROGRAM_GROUP_FILTER groupFilter in filter.WarrantyProgramGroupFilters)
                {
                    if (builder.Fields[SCHET_BUILDER.siaWarrantyProgramGroupId].Value.Equals(groupFilter.WarrantyProgramGroupId.Value))
                    {
                        builder.Fields[SCHET_BUILDER.siaHiddenFilter].Value = groupFilter.Lexem.Value;
                        find = true;
                        break;
                    }
                }

                if (!find)
                {
                    return false;
                }
            }

            // Reached only when every builder matched, including when there are no builders.
            Schet.Fields[SCHET.siaMoFilterName].Value = filter.Name.Value;

            return true;
        }

        private void AddSchetFileLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // A whole-register attachment: the file is read fully into memory and stored
                // without a case link, under its name with no directory.
                BaseObject fileSluch = ((ChildList) Schet.Fields[SCHET.sicSchetFileSluchs].Value).AddNewChild();

                fileSluch.Fields[SCHET_FILE_SLUCH.siaContent].Value = File.ReadAllBytes(openFileDialog.FileName);
                fileSluch.Fields[SCHET_FILE_SLUCH.siaName].Value = System.IO.Path.GetFileName(openFileDialog.FileName);

                AddedFilesListView.RefreshData();

                SetDirty();
            }
        }


        private void AddEventFileLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var parameters = new StandardListFormParameters();
            parameters.Caption = $"Реестр № {Schet.Fields[SCHET.siaCODE].Value} (зак.случаи)";
            // Falls back to the plain SCHET_Z_SL entity name when szslEnt is null. Rows are
            // limited to cases whose zap belongs to this Schet.
            parameters.Entity = _helper.GetSuitableEntityName(szslEnt ?? "AKUZ.SCHET_Z_SL");
            parameters.MultiSelect = false;
            parameters.Context = "files";
            parameters.StyleType = "COLOR_TYPE";
            parameters.HiddenFilterLexem = new Criterion(new Path(SCHET_Z_SL.sipSchetZap, SCHET_ZAP.sipSchet), new BaseObjectOperand(Schet));
            parameters.FetchAttributes = new PathsCollection();
            parameters.FetchAttributes.Add(new Path(SCHET_Z_SL.siaIDCASE));
            parameters.FetchAttributes.Add(new Path(SCHET_Z_SL.sipSchetZap, SCHET_ZAP.siaFIO));

            QueryResult queryResult = OpenListProcess.Run(parameters, true) as QueryResult;

            // Continues only when exactly one case was picked; cancelling or an empty result does
            // nothing.
            if (queryResult != null && queryResult.Count == 1)
            {
                PriteTra.Common.BaseObject selected = queryResult[0];

                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.RestoreDirectory = true;
                // The dialog title shows the picked case's IDCASE and FIO, so the user can see
                // which case the file goes to.
                openFileDialog.Title = $"IDCASE:{selected.Fields[SCHET_Z_SL.siaIDCASE].Value}, {selected.GetAttributeAsString(new Path(SCHET_Z_SL.sipSchetZap, SCHET_ZAP.siaFIO))}";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    BaseObject fileSluch = ((ChildList) Schet.Fields[SCHET.sicSchetFileSluchs].Value).AddNewChild();
                    fileSluch.Fields[SCHET_FILE_SLUCH.siaContent].Value = File.ReadAllBytes(openFileDialog.FileName);
                    fileSluch.Fields[SCHET_FILE_SLUCH.siaName].Value = System.IO.Path.GetFileName(openFileDialog.FileName);
                    // Unlike AddSchetFileLinkLabel, this attachment is linked to the picked
                    // SCHET_Z_SL.
                    fileSluch.Fields[SCHET_FILE_SLUCH.sipSchetZSl].Value = selected;

                    AddedFilesListView.RefreshData();
                    SetDirty();
                }
            }
        }

        private void get173FormType()
        {
            // Every call grows panel1 and moves the listed controls down by another 26 pixels,
            // making room for the date fields it shows.
            panel1.Height += 26;
            MOFilterNameDbcTextBox.Location = new Point(MOFilterNameDbcTextBox.Location.X, MOFilterNameDbcTextBox.Location.Y + 26);
            MoFilterLabel.Location = new Point(MoFilterLabel.Location.X, MoFilterLabel.Location.Y + 26);
            MoFilterComboBox.Location = new Point(MoFilterComboBox.Location.X, MoFilterComboBox.Location.Y + 26);
            label21.Location = new Point(label21.Location.X, label21.Location.Y + 26);
            WarrantyProgramLinkBox.Location = new Point(WarrantyProgramLinkBox.Location.X, WarrantyProgramLinkBox.Location.Y + 26);
            label8.Location = new Point(label8.Location.X, label8.Location.Y + 26);
            StatusLinkLabel.Location = new Point(StatusLinkLabel.Location.X, StatusLinkLabel.Location.Y + 26);
            CheckStatusLinkLabel.Location = new Point(CheckStatusLinkLabel.Location.X, CheckStatusLinkLabel.Location.Y + 26);
            label3.Visible = true;
            label9.Visible = true;
            DateBeginDateBox.Visible = true;
            DateEndDateBox.Visible = true;
        }

        #endregion
    }
}
