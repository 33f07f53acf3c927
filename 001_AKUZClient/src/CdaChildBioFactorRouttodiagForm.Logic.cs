/*
 * Edits one bio-factor record: the linked factor decides which single value control is shown, and
 * the value is kept in a matching typed attribute. CustomInitControls binds most controls to
 * entity attributes. RefreshData hides every value control and then reveals the one that matches
 * the factor's DATA_TYPE (BL, PQ, INT, ST, TS or CD), before running the base refresh. When a new
 * factor is picked, OnSelecting first clears the old typed value, and OnEdited then redraws the
 * layout. CD values are picked from a reference-book list chosen by the factor's LINKED_OID, or
 * cleared with the delete button.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Grid;

namespace AKUZ.Client
{
    public partial class CdaChildBioFactorRouttodiagForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the form's bound object. Every handler below reads and writes the record through
        /// this, so the form must be bound to a CDA_BIO_FACTOR_ROUTTODIAG.
        /// </summary>
        private Entities.CDA_BIO_FACTOR_ROUTTODIAG CdaBioFactorRouttodiag { get { return (Entities.CDA_BIO_FACTOR_ROUTTODIAG)DataObjectAtPath; } }

        public CdaChildBioFactorRouttodiagForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds each control to its attribute path and connects it. ValueCDdbcTextBox is left
        /// unbound because it shows a display name while ValueCD holds the code, so RefreshData and
        /// SetValueCD fill its text by hand.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusJgur22l1qoVCLibLinkBox.SetDataPath(Entities.CDA_BIO_FACTOR_ROUTTODIAG.sipEhrRusJgur22l1qo);
            Connect(EhrRusJgur22l1qoVCLibLinkBox);
            
            ValuePQIntDbcNumBox.SetDataPath(Entities.CDA_BIO_FACTOR_ROUTTODIAG.siaValuePQInt);
            Connect(ValuePQIntDbcNumBox);
            ValueTSvcLibDateBox.SetDataPath(Entities.CDA_BIO_FACTOR_ROUTTODIAG.siaValueTS);
            Connect(ValueTSvcLibDateBox);
            ValueBLdbcCheckBox.SetDataPath(Entities.CDA_BIO_FACTOR_ROUTTODIAG.siaValueBL);
            Connect(ValueBLdbcCheckBox);

            ValueSTdbcTextBox.SetDataPath(Entities.CDA_BIO_FACTOR_ROUTTODIAG.siaValueST);
            Connect(ValueSTdbcTextBox);
            
            EhrRusS0JLHGTLBJforValueLinkBox.SetDataPath(Entities.CDA_BIO_FACTOR_ROUTTODIAG.sipEhrRusS0JLHGTLBJforValue);
            Connect(EhrRusS0JLHGTLBJforValueLinkBox);

            RefIntervalFromDbcNumBox.SetDataPath(Entities.CDA_BIO_FACTOR_ROUTTODIAG.siaRefIntervalFrom);
            Connect(RefIntervalFromDbcNumBox);
            RefIntervalToDbcNumBox.SetDataPath(Entities.CDA_BIO_FACTOR_ROUTTODIAG.siaRefIntervalTo);
            Connect(RefIntervalToDbcNumBox);

            EhrRusS0JLHGTLBJIntervalVCLibLinkBox.SetDataPath(Entities.CDA_BIO_FACTOR_ROUTTODIAG.sipEhrRusS0JLHGTLBJInterval);
            Connect(EhrRusS0JLHGTLBJIntervalVCLibLinkBox);
        }

        /// <summary>
        /// Adds to the base set the attributes this form reads outside its bound controls: ValueST,
        /// ValuePQInt, FactorValue (shown for CD factors), and the linked factor's DATA_TYPE and
        /// LINKED_OID, which RefreshData and the add button branch on.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add((Step)Entities.CDA_BIO_FACTOR_ROUTTODIAG.siaValueST);
            paths.Add((Step)Entities.CDA_BIO_FACTOR_ROUTTODIAG.siaValuePQInt);
            paths.Add((Step)Entities.CDA_BIO_FACTOR_ROUTTODIAG.siaFactorValue);
            paths.Add(new Path(Entities.CDA_BIO_FACTOR_ROUTTODIAG.sipEhrRusJgur22l1qo, EHR.Entities.EHR_RUS_JGUR22L1QO.siaDATA_TYPE));
            paths.Add(new Path(Entities.CDA_BIO_FACTOR_ROUTTODIAG.sipEhrRusJgur22l1qo, EHR.Entities.EHR_RUS_JGUR22L1QO.siaLINKED_OID));
            return paths;
        }

        /// <summary>
        /// Every value control is hidden first, so switching factors never leaves the previous
        /// type's control on screen. A factor with no link, or with a DATA_TYPE not listed below,
        /// leaves them all hidden.
        /// </summary>
        public override void RefreshData()
        {
            ValueBLdbcCheckBox.Visible = false;
            ValuePQIntDbcNumBox.Visible = false;
            label5.Visible = false;
            EhrRusS0JLHGTLBJforValueLinkBox.Visible = false;
            ValueCDdbcTextBox.Visible = false;
            ValueSTdbcTextBox.Visible = false;
            ValueTSvcLibDateBox.Visible = false;
            SetValueCDcdaAddButton.Visible = false;
            ValueCDcdaDeleteButton.Visible = false;

            if (CdaBioFactorRouttodiag.EhrRusJgur22l1qo != null)
            {
                string dataType = CdaBioFactorRouttodiag.EhrRusJgur22l1qo.DATA_TYPE.Value;

                if (dataType.Equals("BL"))
                {
                    // A flag factor with no stored flag starts as false; a value ticked earlier is
                    // kept across refreshes.
                    if (CdaBioFactorRouttodiag.ValueBL.IsNull)
                        CdaBioFactorRouttodiag.ValueBL.Value = false;
                    ValueBLdbcCheckBox.Visible = true;
                    ValueBLdbcCheckBox.Text = "Присутствует " + CdaBioFactorRouttodiag.EhrRusJgur22l1qo.DisplayName;
                }
                else if (dataType.Equals("PQ") || dataType.Equals("INT"))
                {
                    // PQ and INT share one numeric box; only PQ also shows the unit label and the
                    // unit picker.
                    ValuePQIntDbcNumBox.Visible = true;
                    if (dataType.Equals("PQ"))
                    {
                        label5.Visible = true;
                        EhrRusS0JLHGTLBJforValueLinkBox.Visible = true;
                    }
                }
                else if (dataType.Equals("ST"))
                {
                    ValueSTdbcTextBox.Visible = true;
                    ValueSTdbcTextBox.Enabled = true;
                    // Enabled is restored each time. A stored string is copied into the box; an
                    // empty ValueST leaves the box's current text as it is.
                    if (!CdaBioFactorRouttodiag.ValueST.IsEmpty)
                    {
                        ValueSTdbcTextBox.Text = CdaBioFactorRouttodiag.ValueST.Value;
                    }
                }
                else if (dataType.Equals("TS"))
                {
                    ValueTSvcLibDateBox.Visible = true;
                }
                else if (dataType.Equals("CD"))
                {
                    ValueCDdbcTextBox.Visible = true;
                    // The CD text box is read-only; its value changes only through the add and
                    // delete buttons.
                    ValueCDdbcTextBox.Enabled = false;
                    SetValueCDcdaAddButton.Visible = true;
                    ValueCDcdaDeleteButton.Visible = true;

                    // Shows FactorValue as a string rather than ValueCD, because ValueCD stores
                    // the IdEHR code and not a readable name.
                    ValueCDdbcTextBox.Text = CdaBioFactorRouttodiag.GetAttributeAsString(Entities.CDA_BIO_FACTOR_ROUTTODIAG.siaFactorValue);
                }
            }
            
            // The base refresh runs only after the visible controls have been chosen.
            base.RefreshData();
        }

        /// <summary>
        /// Raised after the factor link changes, so the visible value control follows the new
        /// DATA_TYPE.
        /// </summary>
        private void EhrRusJgur22l1qoVCLibLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            this.RefreshData();
        }

        private void SetValueCDcdaAddButton_Click(object sender, EventArgs e)
        {
            // Maps the factor's LINKED_OID to the reference-book entity to list. A missing factor,
            // a null OID, or an OID other than the three below does nothing.
            if (CdaBioFactorRouttodiag.EhrRusJgur22l1qo != null && !CdaBioFactorRouttodiag.EhrRusJgur22l1qo.LINKED_OID.IsNull)
            {
                if (CdaBioFactorRouttodiag.EhrRusJgur22l1qo.LINKED_OID.Value.Equals("1.2.643.5.1.13.13.11.1386"))
                {
                    SetValueCD("EHR.EHR_RUS_39CQBH3PUL");
                } else if (CdaBioFactorRouttodiag.EhrRusJgur22l1qo.LINKED_OID.Value.Equals("1.2.643.5.1.13.13.11.1367"))
                {
                    SetValueCD("EHR.EHR_RUS_DVL105");
                } else if (CdaBioFactorRouttodiag.EhrRusJgur22l1qo.LINKED_OID.Value.Equals("1.2.643.5.1.13.13.99.2.882"))
                {
                    SetValueCD("EHR.EHR_RUS_DEVMH61ADC");
                }
            }
        }

        private void SetValueCD(string ehrEntityName)
        {
            // Null means no version of the book is loaded, and a client warning is thrown naming
            // the book code. That code is the entity name after its 12-character prefix, so
            // "EHR.EHR_RUS_DVL105" gives "DVL105".
            string latestEhrEntityName = EHR.Processes.GetLatestEhrRefBookProcess.Run(ehrEntityName);
            if (latestEhrEntityName != null)
            {
                PriteTra.Common.UI.StandardListFormParameters parameters = new PriteTra.Common.UI.StandardListFormParameters();

                parameters.Entity = ehrEntityName;
                parameters.FetchAttributes = new PathsCollection { new StepString("IdEHR"), BaseObject.SSDisplayName };
                // Limits the list to entries whose EhrRusRefBooks equals the latest book found
                // above.
                parameters.HiddenFilterLexem = new Criterion(new StepString("EhrRusRefBooks"), new ConstOperand(latestEhrEntityName));
                
                EHR.Entities.EHRDataObject ehrDataObject = (EHR.Entities.EHRDataObject)PriteTra.Processes.UI.OpenListProcess.OpenListModal(parameters);

                // On a null result nothing is changed.
                if (ehrDataObject != null)
                {
                    // Stores the entry's IdEHR code in ValueCD but shows its display name, then
                    // marks the form dirty.
                    CdaBioFactorRouttodiag.ValueCD.Value = ehrDataObject.GetAttributeAsString(new StepString("IdEHR"));
                    ValueCDdbcTextBox.Text = ehrDataObject.DisplayName;
                    this.SetDirty();
                }
            }
            else
            {
                throw new VCLib.Exceptions.ClientInformationException("Справочник необходимый для заполнения данного поля не загружен в систему. Загрузите справочник c кодом " + ehrEntityName.Substring(12) + "", "Ошибка выполнения операции", PriteTra.Common.UI.MessageBoxIcon.Warning);
            }
        }

        private void ValueCDcdaDeleteButton_Click(object sender, EventArgs e)
        {
            // Clears both the stored code and the shown name, then marks the form dirty.
            CdaBioFactorRouttodiag.ValueCD.Value = null;
            ValueCDdbcTextBox.Text = null;
            this.SetDirty();
        }

        /// <summary>
        /// Clears the value typed for the current factor before another is chosen, so it is not
        /// kept under a factor of a different type. BL resets to false. PQ and INT reset to 0, and
        /// for PQ the unit link is also set to null, but only when a number is stored. ST and CD
        /// become null. TS is left unchanged.
        /// </summary>
        private void EhrRusJgur22l1qoVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (CdaBioFactorRouttodiag.EhrRusJgur22l1qo != null)
            {
                string dataType = CdaBioFactorRouttodiag.EhrRusJgur22l1qo.DATA_TYPE.Value;

                if (dataType.Equals("BL"))
                {
                    CdaBioFactorRouttodiag.ValueBL.Value = false;
                }
                else if (dataType.Equals("PQ") || dataType.Equals("INT"))
                {
                    if (!CdaBioFactorRouttodiag.ValuePQInt.IsNull)
                    {
                        CdaBioFactorRouttodiag.ValuePQInt.Value = 0;
                        if (dataType.Equals("PQ"))
                        {
                            CdaBioFactorRouttodiag.EhrRusS0JLHGTLBJforValue = null;
                        }
                    }
                }
                else if (dataType.Equals("ST"))
                {
                    CdaBioFactorRouttodiag.ValueST.Value = null;
                }
                else if (dataType.Equals("CD"))
                {
                    CdaBioFactorRouttodiag.ValueCD.Value = null;
                }
                // The refresh runs only when a factor was linked.
                this.RefreshData();
            }
        }
    }
}
