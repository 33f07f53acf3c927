/*
 * Binds the childbirth-certificate bill editor to its CHILDBIRTH_CERTIFICATE_BILL data object,
 * manages three signature slots and rebuilds the bill's talon list from a period query.
 * CustomInitControls ties each control to an attribute path. GetRequiredAttributes makes sure the
 * attributes that the handlers read are fetched. RefreshData sends every reload through
 * RefreshControls, which repaints the signature buttons, locks editing once any signature exists
 * and recomputes the query period. Signing, the FSS commands and the result request each save the
 * bill before running a named process, then refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Objects;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Client;
using AKUZ.Entities;
using System.Drawing.Drawing2D;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    

    public partial class ChildbirthCertificateBillForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of the form's current data object, through which every handler below reads
        /// and writes the bill; the cast throws InvalidCastException if the form holds any other
        /// type.
        /// </summary>
        private CHILDBIRTH_CERTIFICATE_BILL ChildbirthCertificateBill
        {
            get { return (CHILDBIRTH_CERTIFICATE_BILL)this.DataObjectAtPath; }
        }

        public ChildbirthCertificateBillForm()
        {
            this.InitializeComponent();
            // Preselects the first talon type. FillTalonListButton_Click sends SelectedIndex + 1
            // as TicketType, so index 0 becomes type 1.
            this.StatusComboBox.SelectedIndex = 0;
        }
        /// <summary>
        /// Each control first gets its attribute path and is then registered with Connect. The
        /// pairs do not depend on each other, so a new field needs only the same two calls.
        /// </summary>
        protected override void CustomInitControls()
        {

            this.OrgNameTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaOrgName);
            this.Connect(this.OrgNameTextBox);

            this.OGRNTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaOGRNCode);
            this.Connect(this.OGRNTextBox);

            this.INNTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaINNCode);
            this.Connect(this.INNTextBox);

            this.KPPTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaKPPCode);
            this.Connect(this.KPPTextBox);

            this.ContractNumberDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaContractNumber);
            this.Connect(this.ContractNumberDbcTextBox);

            this.ContractDateVCLibDateBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaContractDate);
            this.Connect(this.ContractDateVCLibDateBox);

            this.BillDateVCLibDateBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaBillDate);
            this.Connect(this.BillDateVCLibDateBox);

            this.BankNameTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaBankName);
            this.Connect(this.BankNameTextBox);

            this.BankCheckingAccDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaBankCheckingAcc);
            this.Connect(this.BankCheckingAccDbcTextBox);

            this.BankCorrAccDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaBankCorrAcc);
            this.Connect(this.BankCorrAccDbcTextBox);

            this.BankBIKDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaBankBIK);
            this.Connect(this.BankBIKDbcTextBox);

            this.BillNumberAKUZNumBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaBillNumber);
            this.Connect(this.BillNumberAKUZNumBox);

            this.BillNameDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaBillName);
            this.Connect(this.BillNameDbcTextBox);

            this.RegisterNumberDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaRegisterNumber);
            this.Connect(this.RegisterNumberDbcTextBox);

            this.RegisterDateBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaRegisterDate);
            this.Connect(this.RegisterDateBox);

            this.MonthDbcComboBoxTbl.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.sipMonth);
            this.Connect(this.MonthDbcComboBoxTbl);

            this.YearDbcNumericUpDown.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaYear);
            this.Connect(this.YearDbcNumericUpDown);

            this.LpuMainLinkBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.sipLpuMain);
            this.Connect(this.LpuMainLinkBox);

            this.ChildbirthCertificateBillTalonsDbcListView2
                .SetDataPath(new Path(CHILDBIRTH_CERTIFICATE_BILL.sicChildbirthCertificateBillTalons));
            this.Connect(this.ChildbirthCertificateBillTalonsDbcListView2);

            this.BillStatusComboBox
                .SetDataPath(new Path(CHILDBIRTH_CERTIFICATE_BILL.sichBillStatus));
            this.Connect(this.BillStatusComboBox);

            BillAmountTextBox.SetDataPath(new Path(CHILDBIRTH_CERTIFICATE_BILL.siaBillAmount));
            this.Connect(this.BillAmountTextBox);

            this.fssInfoListView
                 .SetDataPath(new Path(CHILDBIRTH_CERTIFICATE_BILL.sicChildbirthCertificateFssInfos));
            this.Connect(this.fssInfoListView);

            this.BillPricesLinkBox.SetDataPath(new Path(CHILDBIRTH_CERTIFICATE_BILL.sipChildbirthCertificateBillPrices));
            // Limits the fetch of the linked price reference to the five prices that
            // FillTalonListButton_Click reads when pricing talons.
            this.BillPricesLinkBox.FetchAttributes = new PathsCollection() 
            {
                CHILDBIRTH_CERTIFICATE_BILL_PRICES.siaTalon1Price,
                CHILDBIRTH_CERTIFICATE_BILL_PRICES.siaTalon2Price ,
                CHILDBIRTH_CERTIFICATE_BILL_PRICES.siaTalon31Price ,
                CHILDBIRTH_CERTIFICATE_BILL_PRICES.siaTalon32Price,
                CHILDBIRTH_CERTIFICATE_BILL_PRICES.siaTalon1MSAPrice };
            this.Connect(this.BillPricesLinkBox);

            //Информация о ФСС
            this.FSSNameDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaFSSName);
            this.Connect(this.FSSNameDbcTextBox);

            this.FSSAddressDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaFSSAddress);
            this.Connect(this.FSSAddressDbcTextBox);

            this.FSSINNDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaFSSINN);
            this.Connect(this.FSSINNDbcTextBox);

            this.FSSKPPDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaFSSKPP);
            this.Connect(this.FSSKPPDbcTextBox);

            this.FSSRSDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaFSSRS);
            this.Connect(this.FSSRSDbcTextBox);

            this.FSSBIKDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaFSSBIK);
            this.Connect(this.FSSBIKDbcTextBox);

            this.FSSKSDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL.siaFSSKS);
            this.Connect(this.FSSKSDbcTextBox);
        }

        /// <summary>
        /// Adds attributes that the handlers dereference without fetching them first. These are the
        /// month code for the period dates and the correction dialog, and the signature references
        /// read for the three signature slots. They also cover the register number that gates
        /// GetNumberButton, KPP and OGRN for the checks and the talon request, and every attribute
        /// of the price reference.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(CHILDBIRTH_CERTIFICATE_BILL.siaBillNumber));
            paths.Add(new Path(CHILDBIRTH_CERTIFICATE_BILL.sipChildbirthCertificateBillPrices, Step.All));
            paths.Add(new Path(CHILDBIRTH_CERTIFICATE_BILL.sipLpuMain, LPU_MAIN.siaOGRNCode));
            paths.Add(new Path(CHILDBIRTH_CERTIFICATE_BILL.siaOGRNCode));
            paths.Add(new Path(CHILDBIRTH_CERTIFICATE_BILL.sipMonth, VCLib.Entities.ENUMS.siaCode));
            paths.Add(new Path(CHILDBIRTH_CERTIFICATE_BILL.sicChildbirthCertificateSignatures, CHILDBIRTH_CERTIFICATE_SIGNATURE.siaRefUri));
            paths.Add(new Path(CHILDBIRTH_CERTIFICATE_BILL.siaRegisterNumber));
            paths.Add(new Path(CHILDBIRTH_CERTIFICATE_BILL.siaKPPCode));
            return paths;
        }
        
        /// <summary>
        /// Every reload passes through RefreshControls, so signature state, read-only locks, period
        /// dates and the year range follow the freshly loaded bill. DeleteSign relies on this to
        /// repaint after removing a signature.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();

            RefreshControls();
        }

        /// <summary>
        /// Cache for ContextCommands. It is built on first access and returned as is afterwards, so
        /// the module check below runs once per form instance.
        /// </summary>
        PriteTra.Common.CommandCollection contextCommands;

        public override PriteTra.Common.CommandCollection ContextCommands
        {
            get
            {
                if (contextCommands == null)
                {
                    contextCommands = base.ContextCommands;

                    // The four extra commands appear only while
                    // ChildbirthCertFssIntegrationClientModule.IsLoaded is true. The three process
                    // names given to CreateForObject must match the cases in ExecCommand to get
                    // the validate-and-save step.
                    if (ChildbirthCertFssIntegrationClientModule.IsLoaded)
                    {
                        contextCommands.AddToAll(
                        PriteTra.Common.ProcessCommand.CreateForObject("Отправить счет в ФСС", "PutBillProcessName"),
                        "AKUZ.Client",
                        "AKUZ.Client.Resources.load.ico",
                        PriteTra.Common.CommandDisplayStyle.ImageAndText);

                        contextCommands.AddToAll(
                        PriteTra.Common.ProcessCommand.CreateForEntity("Очистить список используемых сертификатов",
                            new VCLib.Common.Process("ChildbirthCleanSelectedCertificatesCashe")),
                        "VCLib.Client",
                        "VCLib.Client.Resources.red_list.ico", true);

                        contextCommands.AddToAll(
                        PriteTra.Common.ProcessCommand.CreateForObject("Запросить статус счета", "AskBillProcessName"),
                        "AKUZ.Client",
                        "AKUZ.Client.Resources.load.ico",
                        PriteTra.Common.CommandDisplayStyle.ImageAndText);

                        contextCommands.AddToAll(
                        PriteTra.Common.ProcessCommand.CreateForObject("Аннулировать счет", "AnnulBillProcessName"),
                        "AKUZ.Client",
                        "AKUZ.Client.Resources.load.ico",
                        PriteTra.Common.CommandDisplayStyle.ImageAndText);
                    }
                }

                return contextCommands;
            }
        }

        /// <summary>
        /// Process commands run under a temporary ValidationContext named after the process, so
        /// validation can differ per command. The finally block restores the previous context on
        /// every path, including the early null return and any exception.
        /// </summary>
        public override object ExecCommand(Command command)
        {

            ProcessCommand processCommand = command as ProcessCommand;
            if (processCommand != null)
            {
                ValidationContext backup = this.ValidationContext;

                this.ValidationContext = new ValidationContext()
                {
                    Context = processCommand.ProcessName
                };

                try
                {
                    switch (processCommand?.ProcessName)
                    {
                        case "PutBillProcessName":
                        case "AskBillProcessName":
                        case "AnnulBillProcessName":
                            // These three commands run only if the bill validates and then saves;
                            // otherwise null is returned and the process never starts. After a run
                            // the form is refreshed before the process result is returned.
                            if (this.IsValid() && this.DoSave())
                            {
                                object result = base.ExecCommand(command);

                                this.DoRefresh();
                                return result;
                            }
                            else
                            {
                                return null;
                            }

                        // Other process commands leave the switch and have their context restored
                        // by the finally block. They then reach the base call below under the
                        // original ValidationContext.
                        default:
                            break;
                    }
                }
                finally
                {
                    ValidationContext = backup;
                }
            }
            

            return base.ExecCommand(command);
        }

}
}

#region Подпись и просмотр сертификата

namespace AKUZ.Client
{
    public partial class ChildbirthCertificateBillForm : AKUZDataForm
    {

        /// <summary>
        /// This button owns signature slot 1. With no signature in the slot, a click starts
        /// signing; with one, it opens a menu to view the certificate or delete the signature.
        /// SignLpuButton_Click uses slot 0, SignGbButton_Click uses slot 2, and RefreshControls
        /// reads the same three slots.
        /// </summary>
        private void SignHeadButton_Click(object sender, EventArgs e)
        {
            CHILDBIRTH_CERTIFICATE_SIGNATURE signature = 
                ErsFunctions.GetSignature(ChildbirthCertificateBill , 1);

            if (signature == null)
            {
                HeadSignErsTalonProcess(sender, e);
            }
            else
            {
                ShowMenu(sender, e, signature, SignHeadButton);
            }
        }

        /// <summary>
        /// The signing process runs on the stored bill, so a new or modified bill is saved first.
        /// Cancel in the prompt, or a failed save, stops before the process runs. SignLpuProcess
        /// and SignGbProcess repeat this flow with their own process names.
        /// </summary>
        private void HeadSignErsTalonProcess(object sender, EventArgs e)
        {
            if (ChildbirthCertificateBill.IsNew || this.IsDirty)
            {
                if (DialogResult.Cancel ==
                        MessageBox.Show(
                            "Перед подписанием документа он должен быть сохранён.\r\nСохранить данные?",
                            "Родовые сертификаты",
                            MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Question))
                {
                    return;
                }
                if (!this.DoSave())
                {
                    return;
                }
            }

            // Runs the signing process on the bill, then refreshes the form.
            Process p = new Process("HeadSignErsTalonProcessName", ChildbirthCertificateBill);
            p.Run();

            DoRefresh();
        }

        /// <summary>
        /// Same branching as SignHeadButton_Click, for slot 0.
        /// </summary>
        private void SignLpuButton_Click(object sender, EventArgs e)
        {
            CHILDBIRTH_CERTIFICATE_SIGNATURE signature =
                ErsFunctions.GetSignature(ChildbirthCertificateBill, 0);

            if (signature == null)
            {
                SignLpuProcess(sender, e);
            }
            else
            {
                ShowMenu(sender, e, signature, SignLpuButton);
            }
        }

        /// <summary>
        /// Same save-then-sign flow, running MOSignErsTalonProcessName.
        /// </summary>
        private void SignLpuProcess(object sender, EventArgs e)
        {
            if (ChildbirthCertificateBill.IsNew || this.IsDirty)
            {
                if (DialogResult.Cancel ==
                        MessageBox.Show(
                            "Перед подписанием документа он должен быть сохранён.\r\nСохранить данные?",
                            "Родовые сертификаты",
                            MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Question))
                {
                    return;
                }
                if (!this.DoSave())
                {
                    return;
                }
            }

            Process p = new Process("MOSignErsTalonProcessName", ChildbirthCertificateBill);
            p.Run();

            DoRefresh();
        }

        /// <summary>
        /// Same branching as SignHeadButton_Click, for slot 2.
        /// </summary>
        private void SignGbButton_Click(object sender, EventArgs e)
        {
            CHILDBIRTH_CERTIFICATE_SIGNATURE signature =
                ErsFunctions.GetSignature(ChildbirthCertificateBill, 2);

            if (signature == null)
            {
                SignGbProcess(sender, e);
            }
            else
            {
                ShowMenu(sender, e, signature, SignGbButton);
            }
        }

        /// <summary>
        /// Same save-then-sign flow, running HBSignErsTalonProcessName.
        /// </summary>
        private void SignGbProcess(object sender, EventArgs e)
        {
            if (ChildbirthCertificateBill.IsNew || this.IsDirty)
            {
                if (DialogResult.Cancel ==
                        MessageBox.Show(
                            "Перед подписанием документа он должен быть сохранён.\r\nСохранить данные?",
                            "Родовые сертификаты",
                            MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Question))
                {
                    return;
                }
                if (!this.DoSave())
                {
                    return;
                }
            }

            Process p = new Process("HBSignErsTalonProcessName", ChildbirthCertificateBill);
            p.Run();

            DoRefresh();
        }

        /// <summary>
        /// The signature text is fetched on demand here, because GetRequiredAttributes loads only
        /// signature references. The text is parsed as XML with a WS-Security Security root
        /// element. The base64 content of its BinarySecurityToken child is decoded into an X509
        /// certificate, which is shown in the standard Windows certificate dialog.
        /// </summary>
        private void ViewCertificate(object sender, EventArgs e, CHILDBIRTH_CERTIFICATE_SIGNATURE signature)
        {
            if (signature != null)
            {
                // делаем достакание
                signature.FetchAttributes = new PathsCollection() { new Path(CHILDBIRTH_CERTIFICATE_SIGNATURE.siaSignature) };
                signature.Fetch(false);

                XmlDocument doc = new XmlDocument();
                // With XmlResolver set to null, LoadXml does not resolve external DTDs or entities
                // referenced from the signature text.
                doc.XmlResolver = null;
                doc.LoadXml(signature.Signature.Value);

                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("wsse", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
                // The XPath is absolute, so the token must be a direct child of the root Security
                // element. SelectSingleNode returns null when it is not there.
                System.Security.Cryptography.X509Certificates.X509Certificate2 cert =
                    new System.Security.Cryptography.X509Certificates.X509Certificate2(
                        Convert.FromBase64String(doc.SelectSingleNode("/wsse:Security/wsse:BinarySecurityToken", nsmgr).InnerText));

                System.Security.Cryptography.X509Certificates.X509Certificate2UI.DisplayCertificate(cert);
            }
        }

        /// <summary>
        /// Removal changes only the in-memory collection and marks the form dirty; the signature
        /// leaves storage with the next save. RefreshData then repaints the buttons and unlocks the
        /// fields if this was the last signature.
        /// </summary>
        private void DeleteSign(object sender, EventArgs e, CHILDBIRTH_CERTIFICATE_SIGNATURE signature)
        {
            ChildbirthCertificateBill.ChildbirthCertificateSignatures.Remove(signature);

            this.SetDirty();
            this.RefreshData();
        }

        /// <summary>
        /// Builds a new two-item menu on each click. Each lambda captures the signature of its
        /// slot, and the menu opens at (0, button.Height), directly under the pressed button.
        /// </summary>
        private void ShowMenu(object sender, EventArgs e, AKUZ.Entities.CHILDBIRTH_CERTIFICATE_SIGNATURE signature, Button button)
        {
            ContextMenuStrip cms = new ContextMenuStrip()
            {
                Items = {
                    {"Посмотреть сертификат" , null ,
                        ((object a, EventArgs b) => ViewCertificate(a , b , signature))},
                    {"Удалить подпись",null,
                        ((object c, EventArgs d) => DeleteSign(c , d , signature))}
                }
            };

            cms.Show(button, new Point(0, button.Height));
        }

        /// <summary>
        /// Any one of the three signatures counts as signed. In that case the fill button is
        /// disabled, and the bill fields and both lists are made read-only on the form.
        /// </summary>
        private void RefreshControls()
        {
            CHILDBIRTH_CERTIFICATE_SIGNATURE LPUSignature =ErsFunctions.GetSignature(ChildbirthCertificateBill, 0);
            CHILDBIRTH_CERTIFICATE_SIGNATURE HeadSignature =ErsFunctions.GetSignature(ChildbirthCertificateBill, 1);
            CHILDBIRTH_CERTIFICATE_SIGNATURE GBSignature =ErsFunctions.GetSignature(ChildbirthCertificateBill, 2);
            bool hasSignatures = LPUSignature != null || HeadSignature != null || GBSignature !=null ;

            if (HeadSignature != null)
            {
                SignHeadButton.BackgroundImage = Properties.Resources.signed.ToBitmap();
                SignHeadButton.BackColor = Color.LemonChiffon;
            }
            else
            {
                SignHeadButton.BackgroundImage = Properties.Resources.CustomActionsEditor_5850;
                SignHeadButton.ResetBackColor();
            }

            if (LPUSignature != null)
            {
                SignLpuButton.BackgroundImage = Properties.Resources.signed.ToBitmap();
                SignLpuButton.BackColor = Color.LemonChiffon;
            }
            else
            {
                SignLpuButton.BackgroundImage = Properties.Resources.CustomActionsEditor_5850;
                SignLpuButton.ResetBackColor();
            }

            if (GBSignature != null)
            {
                SignGbButton.BackgroundImage = Properties.Resources.signed.ToBitmap();
                SignGbButton.BackColor = Color.LemonChiffon;
            }
            else
            {
                SignGbButton.BackgroundImage = Properties.Resources.CustomActionsEditor_5850;
                SignGbButton.ResetBackColor();
            }

            FillTalonListButton.Enabled = !hasSignatures;

            //делаем поля нередактируемыми
            BillDateVCLibDateBox.ForceReadOnly = hasSignatures;
            BillNumberAKUZNumBox.ForceReadOnly = hasSignatures;
            BillNameDbcTextBox.ForceReadOnly = hasSignatures;
            RegisterNumberDbcTextBox.ForceReadOnly = hasSignatures;
            RegisterDateBox.ForceReadOnly = hasSignatures;
            MonthDbcComboBoxTbl.ForceReadOnly = hasSignatures;
            YearDbcNumericUpDown.ForceReadOnly = hasSignatures;
            ChildbirthCertificateBillTalonsDbcListView2.ForceReadOnly = hasSignatures;
            fssInfoListView.ForceReadOnly = hasSignatures;
            GetNumberButton.Enabled = !hasSignatures;

            // GetNumberButton stays enabled only for an unsigned bill that has no register number
            // yet. RegisterNumberDbcTextBox_OnEdited re-checks the second condition when the
            // number is edited.
            if (GetNumberButton.Enabled)
            {
                GetNumberButton.Enabled = ChildbirthCertificateBill.RegisterNumber.IsNull;
            }

            OrgNameTextBox.RefreshData();
            OGRNTextBox.RefreshData();
            INNTextBox.RefreshData();
            KPPTextBox.RefreshData();

            ContractNumberDbcTextBox.RefreshData();
            ContractDateVCLibDateBox.RefreshData();
            BillDateVCLibDateBox.RefreshData();
            BankNameTextBox.RefreshData();
            BankCheckingAccDbcTextBox.RefreshData();
            BankCorrAccDbcTextBox.RefreshData();
            BankBIKDbcTextBox.RefreshData();
            BillNumberAKUZNumBox.RefreshData();
            BillNameDbcTextBox.RefreshData();
            RegisterNumberDbcTextBox.RefreshData();
            RegisterDateBox.RefreshData();
            MonthDbcComboBoxTbl.RefreshData();
            YearDbcNumericUpDown.RefreshData();
            ChildbirthCertificateBillTalonsDbcListView2.RefreshData();
            fssInfoListView.RefreshData();

            // The period dates are reset from the bill's year and month on every refresh, which
            // overwrites any begin date the user picked but did not use.
            CalculateBeginEndDate();
            // Narrows the year picker to the bill's year and the year before it; for example, 2024
            // gives a range of 2023 to 2024. This replaces the designer maximum of 2050.
            this.YearDbcNumericUpDown.Maximum = ChildbirthCertificateBill.Year.Value;
            this.YearDbcNumericUpDown.Minimum = (ChildbirthCertificateBill.Year.Value - 1);
        }

        #endregion

#region Получение результата обращения
        /// <summary>
        /// Right-click menu for the FSS info list; each right click replaces it with a new
        /// instance.
        /// </summary>
        ContextMenuStrip visitsmenu;
        private void fssInfoListView_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                visitsmenu = new ContextMenuStrip();


                    // Tag captures the object selected at the moment of the click. Menu_onclick
                    // then acts on that object even if the selection changes while the menu is
                    // open.
                    ToolStripMenuItem askresult = new ToolStripMenuItem("Получить результат обращения")
                    { Tag = fssInfoListView.SelectedObject };
                    askresult.Click += this.Menu_onclick;
                    visitsmenu.Items.Add(askresult);

                visitsmenu.Show(fssInfoListView, new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Validates and saves the bill before requesting the result for the tagged entry. If
        /// either step fails the process is skipped, but base.DoRefresh still runs in every case.
        /// </summary>
        private void Menu_onclick(object sender, EventArgs e)
        {

            if (this.Validate(true))
            {

                if (this.DoSave())
                {
                    new VCLib.Common.Process(
                        "GetResultByIdProcessName", (sender as ToolStripMenuItem).Tag).Run();
                }
            }
            base.DoRefresh();

        }
#endregion

        /// <summary>
        /// Opens the correction dialog modally with the bill's organisation codes, month code and
        /// contract data. Month must be set, because its Code is read directly.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ErsTalonCorrectionForm dialog = 
                new ErsTalonCorrectionForm(ChildbirthCertificateBill.OrgName.Value,
                ChildbirthCertificateBill.OGRNCode.Value, ChildbirthCertificateBill.INNCode.Value,
                ChildbirthCertificateBill.KPPCode.Value, ChildbirthCertificateBill.Month.Code.Value, 
                ChildbirthCertificateBill.ContractDate.Value, ChildbirthCertificateBill.ContractNumber.Value);
            dialog.ShowDialog();
        }

        /// <summary>
        /// OGRN is required because the generator is called with it and the bill's entity name. The
        /// new number is written only to the in-memory bill, and the form is marked dirty, so the
        /// number is persisted with the next save.
        /// </summary>
        private void GetNumberButton_Click(object sender, EventArgs e)
        {
            if (ChildbirthCertificateBill.OGRNCode.IsNull)
            {
                MessageBox.Show("Необходимо заполнить код ОГРН",
                    "Получение номера реестра",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }

            ChildbirthCertificateBill.RegisterNumber.Value =
                GEN_NUMBERS.GenerateNumber("AKUZ.CHILDBIRTH_CERTIFICATE_BILL", ChildbirthCertificateBill.OGRNCode.Value).ToString();
            this.SetDirty();

            RegisterNumberDbcTextBox.RefreshData();
            // Disabling the button matches the rule in RefreshControls: it stays enabled only
            // while the register number is empty.
            GetNumberButton.Enabled = false;
        }

        private void RegisterNumberDbcTextBox_OnEdited(object sender, EventArgs e)
        {
                // Re-enables number generation when the user clears the register number, and
                // disables it once a number is typed.
                GetNumberButton.Enabled = ChildbirthCertificateBill.RegisterNumber.IsNull;
        }

        /// <summary>
        /// Builds the payment invoice from the PaymentInvoiceERS template through CREATE_DOCUMENT,
        /// with NEED_FETCH passed as true. The output entry keyed by the process itself is cast to
        /// ReportResults, and its first result is opened.
        /// </summary>
        private void PaymentInvoicePrintButton_Click(object sender, EventArgs e)
        {
            Process p = new Process("CREATE_DOCUMENT", ChildbirthCertificateBill);
            p.SetParameterValue("Template", "PaymentInvoiceERS");
            p.SetParameterValue("NEED_FETCH", true);
            ReportResults results = (ReportResults)p.Run()[p];

            Utils.OpenFile(results[0], false);
        }

        /// <summary>
        /// Checks run in this order, and any failure shows a message and stops. Year and month must
        /// be set, the price reference must be linked, KPP must be valid when filled in, begin must
        /// not be after end, and the span by GetDateTimeDiff must not exceed 5 months. Only then is
        /// the period queried and the talon list replaced.
        /// </summary>
        private void FillTalonListButton_Click(object sender, EventArgs e)
        {
            if (ChildbirthCertificateBill.Year.IsNull || ChildbirthCertificateBill.Month == null)
            {
                MessageBox.Show("Укажите год и месяц!",
                    "Неверный формат периода счета талонов родового сертификата",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            if (ChildbirthCertificateBill.ChildbirthCertificateBillPrices == null)
            {
                MessageBox.Show("Укажите справочник ценовых категорий!",
                    "Неверный справочник счета талонов родового сертификата",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            string err;
            // An empty KPP passes. A filled one must pass IsKPPValid, whose error text is appended
            // to the message.
            if (!ChildbirthCertificateBill.KPPCode.IsEmpty && !VCLib.SDProcessing.U.IsKPPValid(ChildbirthCertificateBill.KPPCode.Value, out err))
            {
                MessageBox.Show("Указан некорректный код КПП: " + err,
                    "Счёт по талонам родового сертификата",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            // The end picker is disabled in the designer, so the end is always the last day of the
            // bill's month as set by CalculateBeginEndDate. Only the begin date can be moved by
            // the user.
            DateTime begin = BeginDateDateTimePicker.Value;
            DateTime end = EndDateDateTimePicker.Value;

            if (begin > end)
            {
                MessageBox.Show("Дата с должна быть меньше даты по",
                    "Счёт по талонам родового сертификата",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            if (VCLib.SDProcessing.U.GetDateTimeDiff(DatePartEnum.Month, begin, end) > 5)
            {
                MessageBox.Show(string.Format("Интервал между {0:dd.MM.yyyy} и {1:dd.MM.yyyy} не может быть больше 6 месяцев", begin, end),
                    "Счёт по талонам родового сертификата",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            AKUZ.Common.Messaging.RegistryAskInfo reqInfo = new AKUZ.Common.Messaging.RegistryAskInfo();
            reqInfo.ticketStatus = 1; // Действующий

            AKUZ.Common.Messaging.ChildbirthCertOrgInfo medOrgInfo = new AKUZ.Common.Messaging.ChildbirthCertOrgInfo();
            medOrgInfo.ogrn = ChildbirthCertificateBill.OGRNCode.Value;
            medOrgInfo.inn = ChildbirthCertificateBill.INNCode.Value;
            medOrgInfo.kpp = ChildbirthCertificateBill.KPPCode.Value;
            medOrgInfo.contractNumber = ChildbirthCertificateBill.ContractNumber.Value;
            medOrgInfo.contractDate = ChildbirthCertificateBill.ContractDate.Value;
            reqInfo.medicalOrganization = medOrgInfo;

            reqInfo.beginDate = begin;
            reqInfo.endDate = end;

            Process p = new Process("PeriodTicketsStatusProcessName", reqInfo);
            // TicketType follows the StatusComboBox order: Талон-1 gives 1, Талон-2 gives 2,
            // Талон-3-1 gives 3 and Талон-3-2 gives 4. These are the same values handled as
            // contractServiceType below.
            p.SetParameterValue("TicketType", StatusComboBox.SelectedIndex + 1);

            ProcessOutput output = p.Run();

            // With no fss_tickets output, the existing talon list, the amount and the dirty state
            // stay as they are. Otherwise the list is cleared before the returned tickets are
            // added, so repeated fills replace the list rather than append to it.
            if (output["fss_tickets"] != null)
            {
                ChildbirthCertificateBill.ChildbirthCertificateBillTalons.RemoveAll();
                // Each entry of fssTicketList inside fss_tickets becomes one new child talon of
                // the bill.
                foreach (VCLib.SDProcessing.DataObject ticketInfo in ((VCLib.SDProcessing.DataObject)output["fss_tickets"]).GetList("fssTicketList"))
                {

                    CHILDBIRTH_CERTIFICATE_BILL_TALON item = (CHILDBIRTH_CERTIFICATE_BILL_TALON)
                 ChildbirthCertificateBill.ChildbirthCertificateBillTalons.AddNewChild();

                    // Price starts at zero and is built per service type. A ticket with an empty
                    // id, or with a service type outside 1 to 4, is kept with price 0 and no
                    // linked talon.
                    item.Price.Value = 0;
                    item.ErsNumber.Value = ticketInfo.GetString("ersNumber");
                    item.ContractServiceType.Value = ticketInfo.GetInt("contractServiceType");

                    Guid id = ticketInfo.GetGuid("ticketId");

                    if (id != Guid.Empty)
                    {
                        switch (item.ContractServiceType.Value)
                        {
                            case 1://Вариант 1
                                item.ChildbirthCertificateTalon =
                                    CHILDBIRTH_CERTIFICATE_TALON_1.GetInstance(id) as CHILDBIRTH_CERTIFICATE_TALON;

                                // The type 1 base price is added only when it is set, and the
                                // Talon1MSAPrice surcharge is added when isHelpServiceDone is
                                // true. For example, with a base of 6000 and a surcharge of 1000,
                                // a ticket with completed help gets 7000 and any other gets 6000.
                                if (!ChildbirthCertificateBill.ChildbirthCertificateBillPrices.Talon1Price.IsNull)
                                {
                                    item.Price.Value += ChildbirthCertificateBill.ChildbirthCertificateBillPrices.Talon1Price.Value;
                                }
                                if (ticketInfo.GetBool("isHelpServiceDone"))
                                {
                                    item.Price.Value += ChildbirthCertificateBill.ChildbirthCertificateBillPrices.Talon1MSAPrice.Value;
                                }
                                break;

                            case 2://Вариант 2
                                item.ChildbirthCertificateTalon =
                                    CHILDBIRTH_CERTIFICATE_TALON_2.GetInstance(id) as CHILDBIRTH_CERTIFICATE_TALON;

                                // Type 2 takes only its base price, added when set.
                                if (!ChildbirthCertificateBill.ChildbirthCertificateBillPrices.Talon2Price.IsNull)
                                {
                                    item.Price.Value += ChildbirthCertificateBill.ChildbirthCertificateBillPrices.Talon2Price.Value;
                                }

                                    break;

                            case 3://Вариант 3-1
                                item.ChildbirthCertificateTalon =
                                    CHILDBIRTH_CERTIFICATE_TALON_3.GetInstance(id) as CHILDBIRTH_CERTIFICATE_TALON;

                                // Both type 3 variants link a CHILDBIRTH_CERTIFICATE_TALON_3
                                // object and price per child. For example, a Talon31Price of 3000
                                // with childrenCount 2 gives 6000; the product is assigned rather
                                // than added.
                                item.Price.Value = ChildbirthCertificateBill.ChildbirthCertificateBillPrices.Talon31Price.Value * ticketInfo.GetInt("childrenCount");
                                break;

                            case 4://Вариант 3-2
                                item.ChildbirthCertificateTalon =
                                    CHILDBIRTH_CERTIFICATE_TALON_3.GetInstance(id) as CHILDBIRTH_CERTIFICATE_TALON;

                                // Same per-child calculation, using Talon32Price.
                                item.Price.Value = ChildbirthCertificateBill.ChildbirthCertificateBillPrices.Talon32Price.Value * ticketInfo.GetInt("childrenCount");
                                break;

                            default:

                                break;
                        }
                    }
                }

                //обновляем список Вкл. талонов и сумму счета
                ChildbirthCertificateBillTalonsDbcListView2.RefreshData();
                BillAmountTextBox.RefreshData();
                // SetDirty marks the rebuilt list as unsaved; nothing reaches storage until the
                // bill is saved.
                this.SetDirty();
            }
        }

        /// <summary>
        /// Derives the query period from the bill: the first to the last day of the chosen month.
        /// For example, year 2024 with month code 2 gives 01.02.2024 to 29.02.2024, because
        /// DaysInMonth accounts for leap years. The month code must lie between 1 and 12, or the
        /// DateTime constructor throws.
        /// </summary>
        private void CalculateBeginEndDate()
        {
            int period_year = ChildbirthCertificateBill.Year.Value;
            int period_month_code = ChildbirthCertificateBill.Month.Code.Value;

            DateTime beginDate = new DateTime(period_year, period_month_code, 1);
            this.BeginDateDateTimePicker.Value = beginDate;
            this.EndDateDateTimePicker.Value = new DateTime(beginDate.Year, beginDate.Month, DateTime.DaysInMonth(beginDate.Year, beginDate.Month));
        }

        private void MonthDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            // Month edits recompute the period at once, without waiting for a refresh.
            CalculateBeginEndDate();
        }

        private void YearDbcNumericUpDown_OnEdited(object sender, EventArgs e)
        {
            // Year edits recompute the period at once, just as month edits do.
            CalculateBeginEndDate();
        }
    }
}
