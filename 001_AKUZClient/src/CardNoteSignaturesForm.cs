/*
 * A WinForms control that lists the signatures on a card note's file and lets the user add a
 * signature slot for a role, sign it, clear it or delete it. GetRequiredAttributes declares what
 * the data layer must load, CustomInitControls binds the grid to the file's signature collection,
 * and RefreshData rebuilds the add-role menu from the document type's sign roles. _signRoleDict
 * keeps a per-role count keyed by sign type plus role code: FillSignRoleDict seeds it, and the add
 * and delete handlers move CurrValue. Every edit marks OwningForm dirty and refreshes it, so both
 * the dictionary and OwningForm must be assigned before the user acts.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using System.Collections.Generic;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using AKUZ.Client.Signing;
using VCLib.Client;

namespace AKUZ.Client
{
    public partial class CardNoteSignaturesForm : AKUZDataForm
    {
        /// <summary>
        /// Direct cast of the bound object: a null object yields null, while an object of another
        /// type throws InvalidCastException.
        /// </summary>
        private CARD_NOTE CardNote
        {
            get
            {
                return (CARD_NOTE)this.DataObjectAtPath;
            }
        }
        /// <summary>
        /// Not created here; the owner must assign it before FillSignRoleDict or any add or delete
        /// runs. Keys are the sign type's ToString followed by the role code, so sign type 0 with
        /// role code "5" gives "05".
        /// </summary>
        public Dictionary<String, CardNoteForm.SignRoleCardNoteSignatureValue> _signRoleDict;
        /// <summary>
        /// Receives SetDirty and RefreshData after every change made through this control.
        /// </summary>
        internal BaseDataForm OwningForm;
        public bool firstRefresh = true;

        public CardNoteSignaturesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds paths under this control's own data path so the loaded card note carries everything
        /// the handlers read: signature role codes, sign roles with type, EHR code and name, Min
        /// and Max, document type flags and name, the main organization's name and OGRN, and the
        /// note's name, error message and zipped flag.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            // With no DataPath an empty Path is used, so the paths are registered at the root of
            // the collection.
            PathsCollection ownPaths = paths.GetCollection(this.DataPath ?? new Path());
            ownPaths.Add(new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.siaRoleCode));
            ownPaths.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sichSignType));
            ownPaths.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR.Entities.EHR_RUS_RL682.siaCodeEHR));
            ownPaths.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR.Entities.EHR_RUS_RL682.siaNameEHR));
            ownPaths.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.siaMax));
            ownPaths.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.siaMin));
            ownPaths.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.siaIsSemd));
            ownPaths.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.siaName));
            ownPaths.Add(new Path(CARD_NOTE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaOGRNCode));
            ownPaths.Add(new Path(CARD_NOTE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
            ownPaths.Add(new Path(CARD_NOTE.siaName));
            ownPaths.Add(new Path(CARD_NOTE.siaErrorDocMessage));
            ownPaths.Add(new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.siaZipped));
            return paths;
        }

        protected override void CustomInitControls()
        {
            // The grid shows the signatures child collection of the card note's file.
            SignaturesDbcDataGridView.SetDataPath(new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures));
            VCLibLinkBox LinkBox = new VCLibLinkBox();
            LinkBox.DisplayLexem = new Path(PriteTra.Common.BaseObject.SSDisplayName);

            // Columns are built only when the grid has none, so running initialization again does
            // not duplicate them.
            if (SignaturesDbcDataGridView.Columns.Count == 0)
            {
                SignaturesDbcDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(CARD_NOTE_SIGNATURE.sichSignType), null, null, null)
                {
                    HeaderText = "Тип подписи",
                    Width = 80
                });
                SignaturesDbcDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(CARD_NOTE_SIGNATURE.siaRoleName), null, null, null)
                {
                    HeaderText = "Роль",
                    Width = 80
                });
                // The author column edits the post reference with a PostLinkBox, and its
                // RequiredAttributes make the grid load the post attributes needed by the CDA
                // message objects.
                PathsCollection AuthorRequiredAttributes = new PathsCollection();
                AuthorRequiredAttributes.GetCollection(CARD_NOTE_SIGNATURE.sipPost).Add(AKUZ.MessageObjects.CDARequiredAttribrutes.GetRequiredAttributesOfPost());
                DbcDataGridViewColumn PostColumn = new DbcDataGridViewColumn(new Path(CARD_NOTE_SIGNATURE.sipPost, PriteTra.Common.BaseObject.SSDisplayName), new Path(CARD_NOTE_SIGNATURE.sipPost), typeof(PriteTra.UI.PostLinkBox), null, null)
                {
                    HeaderText = "Автор",
                    Width = 160,
                    RequiredAttributes = AuthorRequiredAttributes
                };
                SignaturesDbcDataGridView.Columns.Add(PostColumn);
                SignaturesDbcDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(CARD_NOTE_SIGNATURE.siaLastName), null, null, null)
                {
                    HeaderText = "Фамилия",
                    Width = 80
                });
                SignaturesDbcDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(CARD_NOTE_SIGNATURE.siaFirstName), null, null, null)
                {
                    HeaderText = "Имя",
                    Width = 80
                });
                SignaturesDbcDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(CARD_NOTE_SIGNATURE.siaOrganization), null, null, null)
                {
                    HeaderText = "Организация",
                    Width = 160
                });
                SignaturesDbcDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(CARD_NOTE_SIGNATURE.siaSnils), null, null, null)
                {
                    HeaderText = "СНИЛС",
                    Width = 80
                });
                SignaturesDbcDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(CARD_NOTE_SIGNATURE.siaOgrn), null, null, null)
                {
                    HeaderText = "ОГРН",
                    Width = 80
                });
                SignaturesDbcDataGridView.StyleType = "COLOR_TYPE";
            }

            Connect(this.SignaturesDbcDataGridView);
        }

        /// <summary>
        /// Rebuilds the add-role menu on every refresh, before the base refresh runs.
        /// </summary>
        public override void RefreshData()
        {

            // Clearing first keeps items from piling up across refreshes.
            this.SignToolStripMenuItem.DropDown.Items.Clear();
            ChildList signRoles = this.CardNote.EmdrDocType?.SignRoles;
            if (signRoles != null)
            {
                foreach (SIGN_ROLE role in signRoles)
                {
                    // The text is the EHR role name with the sign type in parentheses; Tag carries
                    // the SIGN_ROLE that Signature_AddClick reads back.
                    ToolStripMenuItem menuItem = new ToolStripMenuItem()
                    {
                        Text = role.EhrRus.NameEHR.Value + " (" + role.GetAttributeAsString(SIGN_ROLE.sichSignType) + ")",
                        Tag = role
                    };
                    menuItem.Click += Signature_AddClick;
                    this.SignToolStripMenuItem.DropDown.Items.Add(menuItem);
                }
            }
            base.RefreshData();
        }

        /// <summary>
        /// Counts existing signatures per key, then adds an entry for each sign role of the
        /// document type whose key is not yet present. Entries already in the dictionary keep their
        /// counter untouched. Example: two signatures with sign type 1 and role code "7" give key
        /// "17" a count of 2, so a role of type 1 with EHR code "7" starts with CurrValue 2.
        /// Nothing happens when the note has no file.
        /// </summary>
        public void FillSignRoleDict()
        {
            if (this.CardNote.CardNoteFile != null)
            {
                String _key = String.Empty;
                // Capacity is the signature count; the number of distinct keys can only be
                // smaller.
                Dictionary<String, int> _DocSignRolesDict = new Dictionary<string, int>(CardNote.CardNoteFile.CardNoteSignatures.Count);
                foreach(CARD_NOTE_SIGNATURE sign in CardNote.CardNoteFile.CardNoteSignatures)
                {
                    _key = sign.SignType.Value.ToString() + sign.RoleCode.Value;
                    if(_DocSignRolesDict.ContainsKey(_key))
                        _DocSignRolesDict[_key]++;
                    else
                        _DocSignRolesDict.Add(_key, 1);
                }

                ChildList signRoles = this.CardNote.EmdrDocType?.SignRoles;
                if (signRoles != null)
                {
                    foreach (SIGN_ROLE role in signRoles)
                    {
                        // The role side uses the EHR code, the same value Signature_AddClick
                        // copies into a new signature's RoleCode, so both sides build matching
                        // keys.
                        _key = role.SignType.Value.ToString() + role.EhrRus.CodeEHR.Value;
                        int CurrCount;
                        if (!_DocSignRolesDict.TryGetValue(_key, out CurrCount))
                            CurrCount = 0;
                        CardNoteForm.SignRoleCardNoteSignatureValue _roleValue;
                        if (!_signRoleDict.TryGetValue(_key, out _roleValue))
                        {
                            CardNoteForm.SignRoleCardNoteSignatureValue _value = null;
                            ToolStripMenuItem menuItem = new ToolStripMenuItem()
                            {
                                Text = role.EhrRus.NameEHR.Value + " (" + role.GetAttributeAsString(SIGN_ROLE.sichSignType) + ")",
                                Tag = role
                            };
                            menuItem.Click += Signature_AddClick;
                            _value = new CardNoteForm.SignRoleCardNoteSignatureValue()
                            {
                                MinValue = role.Min.Value,
                                CurrValue = CurrCount,
                                MaxValue = role.Max.IsNull ? null : new int?(role.Max.Value),
                                MenuItemAsSignRole = menuItem
                            };
                            _signRoleDict.Add(_key, _value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends an unsigned signature for the role on the clicked menu item, copying sign type
        /// and role code and name from the role, organization name and OGRN from the division's
        /// main organization, the note's name, and the current time from LocalConfiguration.
        /// </summary>
        private void Signature_AddClick(object sender, EventArgs e)
        {
            SIGN_ROLE role = (SIGN_ROLE)((ToolStripMenuItem)sender).Tag;
            if (this.CardNote.CardNoteFile == null)
            {
                // Without a file there is no collection to add to, so the user is told and nothing
                // changes.
                MessageBox.Show("Невозможно добавить подпись, отсутсвует файл документ!");
                return;
            }
            CARD_NOTE_SIGNATURE newSignature = this.CardNote.CardNoteFile.CardNoteSignatures.AddNewChild() as CARD_NOTE_SIGNATURE;
            newSignature.SignType.Value = role.SignType.Value;
            newSignature.RoleCode.Value = role.EhrRus.CodeEHR.Value;
            newSignature.RoleName.Value = role.EhrRus.NameEHR.Value;
            newSignature.Organization.Value = CardNote.Division.Branch.LpuMain.Name.Value;
            newSignature.Ogrn.Value = CardNote.Division.Branch.LpuMain.OGRNCode.Value;
            newSignature.Name.Value = CardNote.Name.Value;
            newSignature.CreateDateTime.Value = LocalConfiguration.GetDateTime();
            // The dictionary indexer throws KeyNotFoundException if FillSignRoleDict has not added
            // this key.
            _signRoleDict[newSignature.SignType.Value.ToString() + newSignature.RoleCode.Value].CurrValue++;
            OwningForm.SetDirty();
            OwningForm.RefreshData();
        }

        /// <summary>
        /// Opens the certificate view only when a signed signature is selected, the clicked cell is
        /// not the author column (whose editor is a PostLinkBox), and the file has content; it
        /// passes the posting date, the file content and the signature content.
        /// </summary>
        private void SignaturesDbcDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            CARD_NOTE_SIGNATURE currentCardNoteSignature = (CARD_NOTE_SIGNATURE)this.SignaturesDbcDataGridView.SelectedObject;
            if (currentCardNoteSignature != null && this.SignaturesDbcDataGridView.CurrentCell != null &&
                    this.SignaturesDbcDataGridView.CurrentCell.EditType != typeof(PriteTra.UI.PostLinkBox) && this.CardNote.CardNoteFile != null &&
                    !this.CardNote.CardNoteFile.Content.IsNull && currentCardNoteSignature.Signed.Value)
                SignMethods.ShowCertificate(this.CardNote.PostingDate.Value, this.CardNote.CardNoteFile.GetContent(),
                    (((CARD_NOTE_SIGNATURE)this.SignaturesDbcDataGridView.SelectedObject).Content).Value);
        }

        /// <summary>
        /// Asks for confirmation only when the selected signature is already signed; an unsigned
        /// one is removed without a prompt.
        /// </summary>
        private void DeletionSignatureButton_Click(object sender, EventArgs e)
        {
            CARD_NOTE_SIGNATURE cns = this.SignaturesDbcDataGridView.SelectedObject as CARD_NOTE_SIGNATURE;
            if (cns.Signed.Value && MessageBox.Show("Вы действительно хотите удалить сгенерированную подпись?", "Внимание", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                return;
            // The signature leaves the collection first, then DeleteCardNoteSignature lowers its
            // role count and refreshes the owner.
            this.CardNote.CardNoteFile.CardNoteSignatures.Remove(cns);
            DeleteCardNoteSignature(cns);
        }

        /// <summary>
        /// With exactly one cell or one row selected on a bound object, an unsigned signature
        /// enables Sign and a signed one enables Clear, and Delete is enabled either way. In every
        /// other case all three links are disabled.
        /// </summary>
        private void SignaturesDbcDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (SignaturesDbcDataGridView.SelectedCells.Count == 1 || SignaturesDbcDataGridView.SelectedRows.Count == 1)
            {
                if (SignaturesDbcDataGridView.SelectedObject != null)
                {
                    if (!((CARD_NOTE_SIGNATURE)SignaturesDbcDataGridView.SelectedObject).Signed.Value)
                    {
                        SignLabel.Enabled = true;
                        ClearSignLinkLabel.Enabled = false;
                    }
                    else
                    {
                        SignLabel.Enabled = false;
                        ClearSignLinkLabel.Enabled = true;
                    }
                    DeletionSignatureButton.Enabled = true;
                    return;
                }
            }
            SignLabel.Enabled = false;
            ClearSignLinkLabel.Enabled = false;
            DeletionSignatureButton.Enabled = false;
        }

        /// <summary>
        /// Shared by the delete link and the grid's own row deletion; it only lowers the counter
        /// and refreshes the owner, and removing the row is left to the caller.
        /// </summary>
        private void DeleteCardNoteSignature(CARD_NOTE_SIGNATURE cns)
        {
            _signRoleDict[cns.SignType.Value.ToString() + cns.RoleCode.Value].CurrValue--;
            OwningForm.SetDirty();
            OwningForm.RefreshData();
        }

        /// <summary>
        /// Signing is refused while the card note has an error message. For sign type 0 with no
        /// author, when a current post is configured and a matching post sign role exists, the user
        /// may fill the author with the current post before signing.
        /// </summary>
        private void SignLabel_Click(object sender, EventArgs e)
        {
            CARD_NOTE_SIGNATURE currentCardNoteSignature = SignaturesDbcDataGridView.SelectedObject as CARD_NOTE_SIGNATURE;
            if (!this.CardNote.ErrorDocMessage.IsEmpty)
            {
                MessageBox.Show("В контенте документа обнаружены ошибки. Подпись невозможна");
                return;
            }
            if (currentCardNoteSignature != null)
            {
                if (currentCardNoteSignature.SignType.Value == 0 && currentCardNoteSignature.Post == null && LocalConfiguration.CurrentPost != null)
                {
                    POST_SIGN_ROLE signRole = CARD_NOTE.GetPostSignRole(currentCardNoteSignature);
                    if(signRole != null)
                    if (signRole != null && MessageBox.Show(this, "Заполнить автора документа текущей должность?",
                            "Подпись документа", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        currentCardNoteSignature.Post = LocalConfiguration.CurrentPost;
                        OwningForm.SetDirty();
                        SignaturesDbcDataGridView.RefreshData();
                    }
                }

                // Signing works on a clone, so if SignDocument returns false the selected
                // signature stays as it was; only on success are the results merged back.
                CARD_NOTE_SIGNATURE tempCardNoteSignature = (CARD_NOTE_SIGNATURE)currentCardNoteSignature.Clone();
                if (CardNoteForm.SignDocument(UIHelper.GetSchemaComponent(this), tempCardNoteSignature,
                                CARD_NOTE.GetPostSignRole(tempCardNoteSignature), false, null, false))
                {
                    currentCardNoteSignature.MergeFrom(tempCardNoteSignature);
                    // Called with null arguments to recompute the link states, since the selected
                    // signature is now signed.
                    SignaturesDbcDataGridView_SelectionChanged(null, null);
                    OwningForm.SetDirty();
                    OwningForm.RefreshData();

                }
            }
        }

        /// <summary>
        /// Deleting a row from the grid does not cancel the event, so the grid removes the row and
        /// only the counter and owner refresh are handled here.
        /// </summary>
        private void SignaturesDbcDataGridView_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            DeleteCardNoteSignature(e.Row.DataBoundItem as CARD_NOTE_SIGNATURE);
        }

        /// <summary>
        /// Acts only when the editing control is the author column's PostLinkBox.
        /// </summary>
        private void SignaturesDbcDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            CARD_NOTE_SIGNATURE currentCardNoteSignature = SignaturesDbcDataGridView.SelectedObject as CARD_NOTE_SIGNATURE;

            PriteTra.UI.PostLinkBox control = SignaturesDbcDataGridView.EditingControl as PriteTra.UI.PostLinkBox;
            if (control != null)
            {
                // Once a signature is signed, its author editor is disabled so the post cannot
                // change after signing.
                if (!currentCardNoteSignature.Signed.IsNull && currentCardNoteSignature.Signed.Value)
                {
                    control.Enabled = false;
                    return;
                }

                // Tag gives PostLinkBox_OnSelecting the signature whose document type, sign type
                // and role code build its filter.
                control.Tag = currentCardNoteSignature;
                control.Enabled = true;
                // This handler is attached each time the editor is shown; PostLinkBox_OnSelecting
                // detaches itself after its first run, so attachments do not pile up.
                control.OnSelecting += PostLinkBox_OnSelecting;
            }
        }

        /// <summary>
        /// Limits the selectable posts to those with a POST_SIGN_ROLE child whose sign role has the
        /// same document type ID, sign type and EHR role code as the signature in the box's Tag.
        /// </summary>
        private void PostLinkBox_OnSelecting(object sender, EventArgs e)
        {
            VCLibLinkBox LinkBox = sender as VCLibLinkBox;
            CARD_NOTE_SIGNATURE CNSignature = LinkBox.Tag as CARD_NOTE_SIGNATURE;

            CriterionChildExists childExists = new CriterionChildExists();
            childExists.Path = new Path(POST.sicPostSignRoles);
            childExists.EntityName = "AKUZ.POST_SIGN_ROLE";
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sipEmdrDocType, EMDR_DOC_TYPE.siaEmdrDocTypeID), new ConstOperand(CNSignature.CardNoteFile.CardNote.EmdrDocType.EmdrDocTypeID.Value)));
            criteria.Add(new Criterion(new Path(POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sichSignType), new ConstOperand(CNSignature.SignType.Value)));
            criteria.Add(new Criterion(new Path(POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sipEhrRus, EHR.Entities.EHR_RUS_RL682.siaCodeEHR), new ConstOperand(CNSignature.RoleCode.Value)));
            childExists.Condition = criteria;
            LinkBox.HiddenFilter = childExists;
            // Detaching after the filter is set keeps the filter from being rebuilt on later
            // selections in the same editor.
            LinkBox.OnSelecting -= PostLinkBox_OnSelecting;
        }

        /// <summary>
        /// Only clears the certificate cache kept by SelectCertificateForm; it opens no window of
        /// its own.
        /// </summary>
        private void ShowAllCerts(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SelectCertificateForm.CleanCachedCertificates();
        }

        /// <summary>
        /// Unlike deletion, clearing keeps the row and its role count, resetting only the signed
        /// flag and the signature content, and it asks for no confirmation.
        /// </summary>
        private void ClearSignLinkLabel_Click(object sender, EventArgs e)
        {
            CARD_NOTE_SIGNATURE cns = SignaturesDbcDataGridView.SelectedObject as CARD_NOTE_SIGNATURE;
            cns.Signed.Value = false;
            cns.Content.IsNull = true;
            OwningForm.SetDirty();
            OwningForm.RefreshData();
        }
    }
}
