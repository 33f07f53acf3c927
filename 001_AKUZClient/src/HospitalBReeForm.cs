/*
 * Shows one HOSPITAL_BREE entry in a read-only tabbed form and offers actions that recalculate it,
 * change its account or price it. CustomInitControls binds each control to an attribute path on
 * the entry. GetRequiredAttributes makes the base form load the main-register link and register
 * number that the actions read. RefreshData hides parts with no data before the base refresh runs.
 * Link labels fetch a chain of related objects on demand and open one of them modally. Each action
 * runs a named Process, then calls RedrawBo to broadcast a change notice and DoRefresh to reload
 * this form; MakeOneRee may also swap in a replacement entry.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common.Fields;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using PriteTra.Classes;
using PriteTra.Common;
using PriteTra.UI.ObjectSelection;
using PriteTra.Client;
using PriteTra.DomainValues;
using PriteTra.Description;
using PriteTra.UI.Reporting;
using VCLib.Common;

using AKUZ.Entities;
using VCLib.Extensions.BaseObject;
using PriteTra.UI.Exceptions;

namespace AKUZ.Client
{
	/// <summary>
	/// Every text box is ForceReadOnly in the designer, so the user changes data only through the
	/// buttons, the link labels and the one ForceEditable checkbox.
	/// </summary>
	public class HospitalBReeForm : AKUZDataForm
	{
		/// <summary>
		/// Evaluated on every access rather than cached, so it follows whatever object the base
		/// form currently holds; the cast throws if that object is not a HOSPITAL_BREE.
		/// </summary>
		private HOSPITAL_BREE RegItem => (HOSPITAL_BREE)DataObjectAtPath;
        

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private Label label1;
        private DbcTextBox NumberTextBox;
        private DbcTextBox DateBeginTextBox;
        private DbcTextBox PatientFTextBox;
        private DbcTextBox PatientBirthdayTextBox;
        private DbcTextBox PatientDocTextBox;
        private DbcTextBox DateEndTextBox;
        private Label label2;
        private DbcTextBox DateTextBox;
        private Label label3;
        private Label label4;
        private Label label6;
        private DbcTextBox PatientSexTextBox;
        private Label label7;
        private Label label8;
        private DbcTextBox PatientPolicyTextBox;
        private Label label10;
        private Label label11;
        private DbcTextBox PatientITextBox;
        private DbcTextBox PatientOTextBox;
        private DbcTextBox KODADRTextBox;
        private DbcTextBox RANPTextBox;
        private DbcTextBox STREETTextBox;
        private DbcTextBox HOUSETextBox;
        private DbcTextBox BLOCKTextBox;
        private DbcTextBox FLATTextBox;
        private DbcTextBox NAPRAVTextBox;
        private DbcTextBox PLANTTextBox;
        private DbcTextBox STRAHORTextBox;
        private DbcTextBox SOCTextBox;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label label5;
        private TabPage tabPage2;
        private Label label15;
        private Label label18;
        private Label label17;
        private Label label19;
        private Label label13;
        private DbcTextBox MKBTextBox;
        private DbcTextBox DATOUTTextBox;
        private DbcTextBox DATINTextBox;
        private DbcTextBox KODTextBox;
        private DbcTextBox EXTRAtextBox;
        private DbcTextBox FINtextBox;
        private DbcTextBox PROFKtextBox;
        private DbcTextBox STOTextBox;
        private DbcTextBox SROKTextBox;
        private DbcTextBox STOOTextBox;
        private Label label28;
        private Label label26;
        private Label label24;
        private Label label23;
        private Label label22;
        private Label label21;
        private Label label20;
        private LinkLabel PatientLinkLabel;
        private LinkLabel MovementResultLinkLabel;
        private LinkLabel EmergencyEventLinkLabel;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        /// <summary>
        /// The only control marked ForceEditable; its OnEdited handler saves the form immediately.
        /// </summary>
        private DbcCheckBox ReestrHasFixedCheckBox;
        private DbcTextBox FormulaTextBox;
        private Label label9;
        /// <summary>
        /// DUslTabPage, ReanTabPage and DopVmpTabPage are removed by RefreshData when their bound
        /// child collections are empty.
        /// </summary>
        private TabPage DUslTabPage;
        private DbcListView2 DUslistView;
        private TabPage ReanTabPage;
        private DbcListView2 ReanimListView;
        private TabPage DopVmpTabPage;
        private DbcListView2 DopVmpListView;
        private Label label32;
        private DbcTextBox PatientNoisTextBox;
        private DbcTextBox PatientPolicySeriaTextBox;
        private Label label33;
        private Label label34;
        private DbcTextBox KODHABTypeTextBox;
        private Label label35;
        private Label label36;
        private DbcTextBox DIVTextBox;
        private DbcTextBox MKBINTextBox;
        private GroupBox groupBox3;
        private Label label12;
        private DbcTextBox FItextbox;
        private DbcTextBox SItextbox;
        private Label label14;
        private DbcTextBox TOWNSHIPtextbox;
        private DbcTextBox PSItextbox;
        private Label label16;
        private DbcTextBox PSNAMEtextbox;
        private DbcTextBox PFItextbox;
        private DbcTextBox SDBEGINtextbox;
        private Label label37;
        private DbcTextBox SDENDtextbox;
        private Label label38;
        private DbcTextBox TYPEDOCPERtextbox;
        private DbcTextBox RTERRtextbox;
        private Label label40;
        private Label label39;
        private DbcTextBox REPSTtextbox;
        private Label label41;
        private DbcTextBox DOCNUMtextbox;
        private DbcTextBox DOCSERtextbox;
        private Label label42;
        private DbcTextBox SMONAMEtextbox;
        private DbcTextBox OGRNSMOtextbox;
        private Label label43;
        private DbcTextBox ORGNAMEtextbox;
        private Label label44;
        private Label label27;
        private DbcTextBox TRTREStextbox;
        private Label label45;
        private DbcTextBox CALCTYPEtextbox;
        private Label label29;
        private DbcTextBox CHKCtextbox;
        private Label label46;
        private DbcTextBox TRTCtextbox;
        private Label label47;
        private DbcTextBox POEPtextbox;
        private Label label30;
        private DbcTextBox INTENStextbox;
        private Label label48;
        private DbcTextBox MESQUALtextbox;
        private Label label25;
        private Label label31;
        private Label label49;
        private DbcTextBox SECTNTextBox;
        /// <summary>
        /// lbChanged and lbChanged1 start with no text; MakeOneRee fills or clears them to report
        /// an account-number change.
        /// </summary>
        private Label lbChanged1;
        private Label lbChanged;
        private Button cmdChangeAcc;
        private Button cmdReCalcNoCass;
        private Button cmdReCalcWithRecass;
        private Button cmdCalcTariff;
        private Label label50;
        private DbcTextBox MESPRICEMTextBox;
        private Label label51;
        private DbcTextBox FEDSTANDTextBox;

        /// <summary>
        /// Only builds the controls; data binding happens separately in CustomInitControls.
        /// </summary>
        public HospitalBReeForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Each control first gets an attribute path and is then passed to Connect. A single
		/// attribute is read straight from the entry. A two-element Path first follows a link
		/// (sipbMain to HOSPITAL_BMAIN, or silbTf to HOSPITAL_BTF) and reads the attribute on the
		/// linked object. A new control needs both calls to show data.
		/// </summary>
		protected override void CustomInitControls()
		{
            // Register number and dates are stored on the linked main record, hence the two-step
            // paths.
            NumberTextBox.SetDataPath(new Path(HOSPITAL_BREE.sipbMain, HOSPITAL_BMAIN.siaAccNo));
            Connect(NumberTextBox);

            DateTextBox.SetDataPath(new Path(HOSPITAL_BREE.sipbMain, HOSPITAL_BMAIN.siaMakeDate));
            Connect(DateTextBox);
            DateBeginTextBox.SetDataPath(new Path(HOSPITAL_BREE.sipbMain, HOSPITAL_BMAIN.siaDateBegin));
            Connect(DateBeginTextBox);
            DateEndTextBox.SetDataPath(new Path(HOSPITAL_BREE.sipbMain, HOSPITAL_BMAIN.siaDateEnd));
            Connect(DateEndTextBox);




            // From here to the silbTf block, the paths read attributes stored on the entry itself.
            PatientFTextBox.SetDataPath(HOSPITAL_BREE.siaSNAME);
			Connect(PatientFTextBox);

            PatientITextBox.SetDataPath(HOSPITAL_BREE.siaFI);
            Connect(PatientITextBox);
            PatientOTextBox.SetDataPath(HOSPITAL_BREE.siaSI);
            Connect(PatientOTextBox);

            PatientBirthdayTextBox.SetDataPath(HOSPITAL_BREE.siaBORNDT);
			Connect(PatientBirthdayTextBox);

            PatientSexTextBox.SetDataPath(HOSPITAL_BREE.sichSEX);
			Connect(PatientSexTextBox);
			
			PatientDocTextBox.SetDataPath(HOSPITAL_BREE.sichTYPEDOC);
			Connect(PatientDocTextBox);

            PatientNoisTextBox.SetDataPath(HOSPITAL_BREE.siaCASEHN);
            Connect(PatientNoisTextBox);

            PatientPolicySeriaTextBox.SetDataPath(HOSPITAL_BREE.siaSERIA);
            Connect(PatientPolicySeriaTextBox);

            PatientPolicyTextBox.SetDataPath(HOSPITAL_BREE.siaSCARD);
			Connect(PatientPolicyTextBox);

            KODADRTextBox.SetDataPath(HOSPITAL_BREE.siaTERR);
			Connect(KODADRTextBox);

            KODHABTypeTextBox.SetDataPath(HOSPITAL_BREE.sichHABTYPE);
            Connect(KODHABTypeTextBox);

            NAPRAVTextBox.SetDataPath(HOSPITAL_BREE.sichTYPEIN);
			Connect(NAPRAVTextBox);

            DIVTextBox.SetDataPath(HOSPITAL_BREE.siaSECTNIN);
            Connect(DIVTextBox);

            PLANTTextBox.SetDataPath(HOSPITAL_BREE.siaMUIN);
            Connect(PLANTTextBox);

            MKBINTextBox.SetDataPath(HOSPITAL_BREE.siaMKBIN);
            Connect(MKBINTextBox);

            STRAHORTextBox.SetDataPath(HOSPITAL_BREE.siaCONT);
			Connect(STRAHORTextBox);

            SOCTextBox.SetDataPath(HOSPITAL_BREE.sichSOCST);
            Connect(SOCTextBox);

            // All of these go through silbTf. Their controls sit inside groupBox3, which
            // RefreshData hides when bTf is null.
            FItextbox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.siaFI));
            Connect(FItextbox);
            SItextbox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.siaSI));
            Connect(SItextbox);
            PSNAMEtextbox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.siaPSNAME));
            Connect(PSNAMEtextbox);
            PFItextbox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.siaPFI));
            Connect(PFItextbox);
            PSItextbox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.siaPSI));
            Connect(PSItextbox);
            REPSTtextbox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.sichREPST));
            Connect(REPSTtextbox);
            RTERRtextbox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.siaRTERR));
            Connect(RTERRtextbox);

            SDBEGINtextbox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.siaSDBEGIN));
            Connect(SDBEGINtextbox);
            SDENDtextbox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.siaSDEND));
            Connect(SDENDtextbox);

            TYPEDOCPERtextbox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.siaTYPEDOCPER));
            Connect(TYPEDOCPERtextbox);
            DOCSERtextbox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.siaDOCSER));
            Connect(DOCSERtextbox);
            DOCNUMtextbox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.siaDOCNUM));
            Connect(DOCNUMtextbox);

            OGRNSMOtextbox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.siaOGRNSMO));
            Connect(OGRNSMOtextbox);
            SMONAMEtextbox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.siaSMONAME));
            Connect(SMONAMEtextbox);

            ORGNAMEtextbox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.siaORGNAME));
            Connect(ORGNAMEtextbox);

            TOWNSHIPtextbox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.siaTOWNSHIP));
            Connect(TOWNSHIPtextbox);
            RANPTextBox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.siaCITY));
            Connect(RANPTextBox);
            STREETTextBox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.siaSTREET));
            Connect(STREETTextBox);
            HOUSETextBox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.siaHOUSE));
            Connect(HOUSETextBox);
            BLOCKTextBox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.siaBUILDING));
            Connect(BLOCKTextBox);
            FLATTextBox.SetDataPath(new Path(HOSPITAL_BREE.silbTf,HOSPITAL_BTF.siaAPART));
            Connect(FLATTextBox);

            DATINTextBox.SetDataPath(HOSPITAL_BREE.siaENTRDT);
			Connect(DATINTextBox);

            DATOUTTextBox.SetDataPath(HOSPITAL_BREE.siaRELEDT);
			Connect(DATOUTTextBox);

            MKBTextBox.SetDataPath(HOSPITAL_BREE.siaMKB);
			Connect(MKBTextBox);

            KODTextBox.SetDataPath(HOSPITAL_BREE.siaMES);
            Connect(KODTextBox);

            EXTRAtextBox.SetDataPath(HOSPITAL_BREE.sichHOSPTRT);
			Connect(EXTRAtextBox);

            FINtextBox.SetDataPath(HOSPITAL_BREE.sichTRTOUT);
			Connect(FINtextBox);

            TRTREStextbox.SetDataPath(HOSPITAL_BREE.sichTRTRES);
            Connect(TRTREStextbox);
            CALCTYPEtextbox.SetDataPath(HOSPITAL_BREE.sichCALCTYPE);
            Connect(CALCTYPEtextbox);
            CHKCtextbox.SetDataPath(HOSPITAL_BREE.sichCHKC);
            Connect(CHKCtextbox);
            TRTCtextbox.SetDataPath(HOSPITAL_BREE.sichTRTC);
            Connect(TRTCtextbox);
            POEPtextbox.SetDataPath(HOSPITAL_BREE.siaPOEP);
            Connect(POEPtextbox);
            INTENStextbox.SetDataPath(HOSPITAL_BREE.siaINTENS);
            Connect(INTENStextbox);

            MESQUALtextbox.SetDataPath(HOSPITAL_BREE.sichMESQUAL);
            Connect(MESQUALtextbox);

            STOOTextBox.SetDataPath(HOSPITAL_BREE.siaMESPRICE);
            Connect(STOOTextBox);
			
			STOTextBox.SetDataPath(HOSPITAL_BREE.siaFACPRICE);
			Connect(STOTextBox);

            SROKTextBox.SetDataPath(HOSPITAL_BREE.siaFACDUR);
			Connect(SROKTextBox);

            PROFKtextBox.SetDataPath(HOSPITAL_BREE.siaPROF);
			Connect(PROFKtextBox);

            SECTNTextBox.SetDataPath(HOSPITAL_BREE.siaSECTN);
            Connect(SECTNTextBox);

            FormulaTextBox.SetDataPath(HOSPITAL_BREE.siaformula);
			Connect(FormulaTextBox);

            ReestrHasFixedCheckBox.SetDataPath(HOSPITAL_BREE.siaIsTFomsErrFixed);
            Connect(ReestrHasFixedCheckBox);

            MESPRICEMTextBox.SetDataPath(HOSPITAL_BREE.siaMespricem);
            Connect(MESPRICEMTextBox);

            FEDSTANDTextBox.SetDataPath(HOSPITAL_BREE.siaFedstand);
            Connect(FEDSTANDTextBox);

            // The three list views bind to child collections through one-step Path objects.
            // RefreshData drops their tab pages when those collections are empty.
            DUslistView.SetDataPath(new Path(HOSPITAL_BREE.sicbSops));
            Connect(DUslistView);

            ReanimListView.SetDataPath(new Path(HOSPITAL_BREE.sicbInts));
            Connect(ReanimListView);

            DopVmpListView.SetDataPath(new Path(HOSPITAL_BREE.sicbIntmets));
            Connect(DopVmpListView);
		}

		/// <summary>
		/// sipbMain and siaReeNumber are added to what the base form loads, because
		/// cmdChangeAcc_Click reads bMain.HospitalBmainID and ReeNumber, and cmdCalcTariff_Click
		/// passes bMain to its process.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(HOSPITAL_BREE.sipbMain);
            paths.Add(HOSPITAL_BREE.siaReeNumber);
			return paths;
		}

        public override void RefreshData()
        {
            // groupBox3 holds only HOSPITAL_BTF fields, so it is hidden when the entry has no such
            // linked object.
            if (RegItem.bTf == null) groupBox3.Visible = false;
            // The Contains check makes a later refresh skip a page that an earlier refresh already
            // removed. Example: if bSops is empty and bInts has two rows, only DUslTabPage is
            // removed.
            if (RegItem.bSops.Count == 0 && tabControl1.Contains(DUslTabPage)) tabControl1.TabPages.Remove(DUslTabPage);
            if (RegItem.bInts.Count == 0 && tabControl1.Contains(ReanTabPage)) tabControl1.TabPages.Remove(ReanTabPage);
            if (RegItem.bIntmets.Count == 0 && tabControl1.Contains(DopVmpTabPage)) tabControl1.TabPages.Remove(DopVmpTabPage);
            base.RefreshData();
        }

        private void PatientLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // A new collection replaces any earlier fetch list, so the Fetch below loads the
                // movement chain down to the ambulance card.
                RegItem.FetchAttributes = new PathsCollection();
                RegItem.FetchAttributes.Add(new Path(HOSPITAL_BREE.sipMovement,MOVEMENT_RESULT.sipMedicalcardRegistration,MOVEMENT.sipEmergencyEvent,EVENT_BASE.sipAmbulanceCard));
                RegItem.Fetch(false);

                // Follows the chain just fetched (Movement, MedicalcardRegistration,
                // EmergencyEvent, AmbulanceCard) and opens the card modally with the "operator"
                // context. A null link anywhere along the chain throws, and the catch hands that
                // to ExceptionHandler.
                OpenFormProcess.OpenModal(RegItem.Movement.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.GetTheSame(), "operator");
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);                
            }
        }


        private void EmergencyEventLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Fetches the same chain as the patient link, but opens one level higher, at the
                // emergency event, with the "hospital" context.
                RegItem.FetchAttributes = new PathsCollection(new Path(HOSPITAL_BREE.sipMovement,MOVEMENT_RESULT.sipMedicalcardRegistration,MOVEMENT.sipEmergencyEvent,EVENT_BASE.sipAmbulanceCard));
                RegItem.Fetch(false);
                OpenFormProcess.OpenModal(RegItem.Movement.MedicalcardRegistration.EmergencyEvent.GetTheSame(), "hospital");
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);                
            }

        }

        private void MovementResultLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Only the Movement link is fetched, because only that object is opened, with no
                // context name.
                RegItem.FetchAttributes = new PathsCollection(new Path(HOSPITAL_BREE.sipMovement));
                RegItem.Fetch(false);
                OpenFormProcess.OpenModal(RegItem.Movement.GetTheSame(), null);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);                
            }
        }

        /// <summary>
        /// Saves as soon as the checkbox is edited, so the flag is stored without a separate save
        /// step; the cast calls DoSave as declared on BaseDataForm.
        /// </summary>
        private void ReestrHasFixedCheckBox_OnEdited(object sender, EventArgs e)
        {
            ((BaseDataForm) this).DoSave();
        }

        /// <summary>
        /// Runs CreateBMainProcess on RegItem.GetTheSame() with the Recass flag. It then handles
        /// two optional outputs independently: a replacement entry under NewbRee, and an
        /// account-number report under NewAccNo.
        /// </summary>
        private void MakeOneRee(bool bRecass)
        {
            Process process = new Process("CreateBMainProcess", RegItem.GetTheSame());
            process.SetParameterValue("Recass", bRecass);
            ProcessOutput retVal = process.Run();

            // NewbRee is read only when the empty-key output is a bool; whether that bool is true
            // or false is not examined.
            if (retVal[string.Empty] is bool)
            {
                HOSPITAL_BREE bNew = (HOSPITAL_BREE)retVal["NewbRee"];
                if (bNew != null)
                {
                    // The returned entry's new-object flag is cleared before it becomes the form's
                    // DataObject. DoRefresh then reloads this form with it, and RedrawBo notifies
                    // other views.
                    bNew.DropIsNewFlag();
                    DataObject = bNew;
                    DoRefresh();
                    RedrawBo(bNew);
                }

            }

            // A null NewAccNo clears both labels. Otherwise element 0 chooses the message and
            // element 1 is the account number. Element 3 is shown as the insurer, unless element 2
            // is "4", in which case a fixed name is shown instead. The array therefore needs at
            // least three entries, or four when element 2 is not "4". Example: {"1","57","2","X"}
            // gives an insurer change to X and an account changed to 57.
            string[] accno = (string[])retVal["NewAccNo"];
            if (accno != null)
            {
                lbChanged.Text = "Изменён номер страховой на ";
                if (accno[2] == "4") lbChanged.Text += "Уральский филиал ТФОМС";
                else lbChanged.Text += accno[3];

                // Any element-0 value other than "0" or "1" leaves lbChanged1 with its previous
                // text.
                switch (accno[0])
                {
                    case "0":
                        lbChanged1.Text = "Создан новый номер счёта " + accno[1];
                        break;
                    case "1":
                        lbChanged1.Text = "Номер счёта изменён на " + accno[1];
                        break;
                }
            }
            else
            {
                lbChanged.Text = string.Empty;
                lbChanged1.Text = string.Empty;
            }

        }

        /// <summary>
        /// Recalculates with Recass set to true.
        /// </summary>
        private void cmdReCalcWithRecass_Click(object sender, EventArgs e)
        {
            MakeOneRee(true);
        }

        /// <summary>
        /// Same process as the reassigning button, but with Recass set to false.
        /// </summary>
        private void cmdReCalcNoCass_Click(object sender, EventArgs e)
        {
            MakeOneRee(false);
        }

        /// <summary>
        /// Opens BReeChangeAccNo prefilled with the main-register key and, when they are set, the
        /// current register number and CONT. On OK it runs ChangebReeAcc, then notifies other views
        /// and reloads. Any other dialog result runs nothing.
        /// </summary>
        private void cmdChangeAcc_Click(object sender, EventArgs e)
        {
            BReeChangeAccNo f = new BReeChangeAccNo();
            f.chkOnlyAcc.Visible = true;

            // HospitalBmainID.Value relies on bMain being loaded, which GetRequiredAttributes
            // requests.
            f.MainRegisterPrimaryKey = RegItem.bMain.HospitalBmainID.Value;
            if (!RegItem.ReeNumber.IsNull) f.txtAccNo.Text = RegItem.ReeNumber.Value.ToString();
            if (!RegItem.CONT.IsNull) f.txtCONT.Text = RegItem.CONT.Value.ToString();

            DialogResult dr = f.ShowDialog(this);

            if (dr == DialogResult.OK)
            {
                Process process = new Process("ChangebReeAcc", RegItem);
                // The process receives the dialog results in a fixed order: account number,
                // TYPECONT, CONT.
                process.SetParameterValue("Accs", new int[] { f.NewAccNo, f.NewTYPECONT, f.NewCONT });
                process.Run();

                RedrawBo(RegItem);
                DoRefresh();
            }

        }

        /// <summary>
        /// Prices only this entry: the process runs against bMain with an Objects list holding this
        /// entry's key, and that key must be a Guid for the cast to succeed.
        /// </summary>
        private void cmdCalcTariff_Click(object sender, EventArgs e)
        {
            Process process = new Process("CalculateCostBReeProcess", RegItem.bMain);
            process.SetParameterValue("Objects", new Guid[] { (Guid)RegItem.PrimaryKey });
            var res = process.Run();
            string errTxt = (string)res["error"];
            // A null or empty error text means success. Any other text is reported through
            // ExceptionHandler, and the method returns before the success message, the
            // notification and the reload.
            if (errTxt != null && errTxt != string.Empty)
            {
                // Сообщить о ошибке
                ExceptionHandler.Catch(new Exception(errTxt));
                return;
            }
            MessageBox.Show("Рассчитан!", "ОК", MessageBoxButtons.OK, MessageBoxIcon.Information);
            RedrawBo(RegItem);
            DoRefresh();
        }

       
        /// <summary>
        /// Broadcasts a KERNEL_UPDATE for a single object. It looks up the primary-key attribute
        /// description by the object's description name and builds a KernelObject for that
        /// attribute holding bo's key. It groups this under the key owner's name, wraps it in a
        /// KernelProcess and runs NotifyObjectsChangedProcess with it.
        /// </summary>
        private void RedrawBo(BaseObject bo)
        {
            //Перерисуем всех у кого он есть
            IValueAttributeDescription fa = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(bo.Description.Name).PrimaryKey;
            KernelObject koLstBo = new KernelObject(fa);
            koLstBo.Add(bo.PrimaryKey);

            KernelObjects ksLstBo = new KernelObjects();
            ksLstBo.Add(fa.Owner.Name, koLstBo);

            KernelProcess kp = new KernelProcess();
            kp.Add("KERNEL_UPDATE", ksLstBo);
            NotifyObjectsChangedProcess process = NotifyObjectsChangedProcess.Create(kp);
            process.Run();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is disposed only on explicit disposal; the base class is called in
			// both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HospitalBReeForm));
            this.label1 = new System.Windows.Forms.Label();
            this.NumberTextBox = new PriteTra.UI.DbcTextBox();
            this.DateBeginTextBox = new PriteTra.UI.DbcTextBox();
            this.PatientFTextBox = new PriteTra.UI.DbcTextBox();
            this.PatientBirthdayTextBox = new PriteTra.UI.DbcTextBox();
            this.PatientDocTextBox = new PriteTra.UI.DbcTextBox();
            this.DateEndTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DateTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.PatientSexTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.PatientPolicyTextBox = new PriteTra.UI.DbcTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.PatientITextBox = new PriteTra.UI.DbcTextBox();
            this.PatientOTextBox = new PriteTra.UI.DbcTextBox();
            this.KODADRTextBox = new PriteTra.UI.DbcTextBox();
            this.RANPTextBox = new PriteTra.UI.DbcTextBox();
            this.STREETTextBox = new PriteTra.UI.DbcTextBox();
            this.HOUSETextBox = new PriteTra.UI.DbcTextBox();
            this.BLOCKTextBox = new PriteTra.UI.DbcTextBox();
            this.FLATTextBox = new PriteTra.UI.DbcTextBox();
            this.NAPRAVTextBox = new PriteTra.UI.DbcTextBox();
            this.PLANTTextBox = new PriteTra.UI.DbcTextBox();
            this.STRAHORTextBox = new PriteTra.UI.DbcTextBox();
            this.SOCTextBox = new PriteTra.UI.DbcTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ORGNAMEtextbox = new PriteTra.UI.DbcTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.SMONAMEtextbox = new PriteTra.UI.DbcTextBox();
            this.OGRNSMOtextbox = new PriteTra.UI.DbcTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.DOCNUMtextbox = new PriteTra.UI.DbcTextBox();
            this.DOCSERtextbox = new PriteTra.UI.DbcTextBox();
            this.RTERRtextbox = new PriteTra.UI.DbcTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.REPSTtextbox = new PriteTra.UI.DbcTextBox();
            this.TYPEDOCPERtextbox = new PriteTra.UI.DbcTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.SDENDtextbox = new PriteTra.UI.DbcTextBox();
            this.SDBEGINtextbox = new PriteTra.UI.DbcTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.PSItextbox = new PriteTra.UI.DbcTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.PSNAMEtextbox = new PriteTra.UI.DbcTextBox();
            this.PFItextbox = new PriteTra.UI.DbcTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.TOWNSHIPtextbox = new PriteTra.UI.DbcTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.FItextbox = new PriteTra.UI.DbcTextBox();
            this.SItextbox = new PriteTra.UI.DbcTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.MKBINTextBox = new PriteTra.UI.DbcTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.DIVTextBox = new PriteTra.UI.DbcTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.KODHABTypeTextBox = new PriteTra.UI.DbcTextBox();
            this.PatientPolicySeriaTextBox = new PriteTra.UI.DbcTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.PatientNoisTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label51 = new System.Windows.Forms.Label();
            this.FEDSTANDTextBox = new PriteTra.UI.DbcTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.MESPRICEMTextBox = new PriteTra.UI.DbcTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.SECTNTextBox = new PriteTra.UI.DbcTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.MESQUALtextbox = new PriteTra.UI.DbcTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.INTENStextbox = new PriteTra.UI.DbcTextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.POEPtextbox = new PriteTra.UI.DbcTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.TRTCtextbox = new PriteTra.UI.DbcTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.CHKCtextbox = new PriteTra.UI.DbcTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.CALCTYPEtextbox = new PriteTra.UI.DbcTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.TRTREStextbox = new PriteTra.UI.DbcTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.FormulaTextBox = new PriteTra.UI.DbcTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.FINtextBox = new PriteTra.UI.DbcTextBox();
            this.PROFKtextBox = new PriteTra.UI.DbcTextBox();
            this.EXTRAtextBox = new PriteTra.UI.DbcTextBox();
            this.DATOUTTextBox = new PriteTra.UI.DbcTextBox();
            this.DATINTextBox = new PriteTra.UI.DbcTextBox();
            this.KODTextBox = new PriteTra.UI.DbcTextBox();
            this.STOTextBox = new PriteTra.UI.DbcTextBox();
            this.SROKTextBox = new PriteTra.UI.DbcTextBox();
            this.STOOTextBox = new PriteTra.UI.DbcTextBox();
            this.MKBTextBox = new PriteTra.UI.DbcTextBox();
            this.DUslTabPage = new System.Windows.Forms.TabPage();
            this.DUslistView = new PriteTra.UI.DbcListView2();
            this.ReanTabPage = new System.Windows.Forms.TabPage();
            this.ReanimListView = new PriteTra.UI.DbcListView2();
            this.DopVmpTabPage = new System.Windows.Forms.TabPage();
            this.DopVmpListView = new PriteTra.UI.DbcListView2();
            this.PatientLinkLabel = new System.Windows.Forms.LinkLabel();
            this.MovementResultLinkLabel = new System.Windows.Forms.LinkLabel();
            this.EmergencyEventLinkLabel = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ReestrHasFixedCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbChanged1 = new System.Windows.Forms.Label();
            this.lbChanged = new System.Windows.Forms.Label();
            this.cmdChangeAcc = new System.Windows.Forms.Button();
            this.cmdReCalcNoCass = new System.Windows.Forms.Button();
            this.cmdReCalcWithRecass = new System.Windows.Forms.Button();
            this.cmdCalcTariff = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.DUslTabPage.SuspendLayout();
            this.ReanTabPage.SuspendLayout();
            this.DopVmpTabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Номер реестра";
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.ForceReadOnly = true;
            this.NumberTextBox.Location = new System.Drawing.Point(209, 6);
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.ParentControl = null;
            this.NumberTextBox.Size = new System.Drawing.Size(103, 20);
            this.NumberTextBox.TabIndex = 1;
            // 
            // DateBeginTextBox
            // 
            this.DateBeginTextBox.ForceReadOnly = true;
            this.DateBeginTextBox.Location = new System.Drawing.Point(209, 32);
            this.DateBeginTextBox.Name = "DateBeginTextBox";
            this.DateBeginTextBox.ParentControl = null;
            this.DateBeginTextBox.Size = new System.Drawing.Size(103, 20);
            this.DateBeginTextBox.TabIndex = 5;
            // 
            // PatientFTextBox
            // 
            this.PatientFTextBox.ForceReadOnly = true;
            this.PatientFTextBox.Location = new System.Drawing.Point(209, 58);
            this.PatientFTextBox.Name = "PatientFTextBox";
            this.PatientFTextBox.ParentControl = null;
            this.PatientFTextBox.Size = new System.Drawing.Size(103, 20);
            this.PatientFTextBox.TabIndex = 9;
            // 
            // PatientBirthdayTextBox
            // 
            this.PatientBirthdayTextBox.ForceReadOnly = true;
            this.PatientBirthdayTextBox.Location = new System.Drawing.Point(209, 84);
            this.PatientBirthdayTextBox.Name = "PatientBirthdayTextBox";
            this.PatientBirthdayTextBox.ParentControl = null;
            this.PatientBirthdayTextBox.Size = new System.Drawing.Size(103, 20);
            this.PatientBirthdayTextBox.TabIndex = 13;
            // 
            // PatientDocTextBox
            // 
            this.PatientDocTextBox.ForceReadOnly = true;
            this.PatientDocTextBox.Location = new System.Drawing.Point(460, 109);
            this.PatientDocTextBox.Name = "PatientDocTextBox";
            this.PatientDocTextBox.ParentControl = null;
            this.PatientDocTextBox.Size = new System.Drawing.Size(139, 20);
            this.PatientDocTextBox.TabIndex = 17;
            // 
            // DateEndTextBox
            // 
            this.DateEndTextBox.ForceReadOnly = true;
            this.DateEndTextBox.Location = new System.Drawing.Point(460, 30);
            this.DateEndTextBox.Name = "DateEndTextBox";
            this.DateEndTextBox.ParentControl = null;
            this.DateEndTextBox.Size = new System.Drawing.Size(103, 20);
            this.DateEndTextBox.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Период";
            // 
            // DateTextBox
            // 
            this.DateTextBox.ForceReadOnly = true;
            this.DateTextBox.Location = new System.Drawing.Point(460, 6);
            this.DateTextBox.Name = "DateTextBox";
            this.DateTextBox.ParentControl = null;
            this.DateTextBox.Size = new System.Drawing.Size(103, 20);
            this.DateTextBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(353, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Дата форм.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(378, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "ФИО пациента";
            // 
            // PatientSexTextBox
            // 
            this.PatientSexTextBox.ForceReadOnly = true;
            this.PatientSexTextBox.Location = new System.Drawing.Point(460, 83);
            this.PatientSexTextBox.Name = "PatientSexTextBox";
            this.PatientSexTextBox.ParentControl = null;
            this.PatientSexTextBox.Size = new System.Drawing.Size(139, 20);
            this.PatientSexTextBox.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 87);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Дата рождения";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(319, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Пол";
            // 
            // PatientPolicyTextBox
            // 
            this.PatientPolicyTextBox.ForceReadOnly = true;
            this.PatientPolicyTextBox.Location = new System.Drawing.Point(459, 136);
            this.PatientPolicyTextBox.Name = "PatientPolicyTextBox";
            this.PatientPolicyTextBox.ParentControl = null;
            this.PatientPolicyTextBox.Size = new System.Drawing.Size(139, 20);
            this.PatientPolicyTextBox.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(319, 113);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 13);
            this.label10.TabIndex = 16;
            this.label10.Text = "Документ";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(319, 139);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 13);
            this.label11.TabIndex = 18;
            this.label11.Text = "Полис №";
            // 
            // PatientITextBox
            // 
            this.PatientITextBox.ForceReadOnly = true;
            this.PatientITextBox.Location = new System.Drawing.Point(322, 58);
            this.PatientITextBox.Name = "PatientITextBox";
            this.PatientITextBox.ParentControl = null;
            this.PatientITextBox.Size = new System.Drawing.Size(132, 20);
            this.PatientITextBox.TabIndex = 10;
            // 
            // PatientOTextBox
            // 
            this.PatientOTextBox.ForceReadOnly = true;
            this.PatientOTextBox.Location = new System.Drawing.Point(460, 57);
            this.PatientOTextBox.Name = "PatientOTextBox";
            this.PatientOTextBox.ParentControl = null;
            this.PatientOTextBox.Size = new System.Drawing.Size(139, 20);
            this.PatientOTextBox.TabIndex = 11;
            // 
            // KODADRTextBox
            // 
            this.KODADRTextBox.ForceReadOnly = true;
            this.KODADRTextBox.Location = new System.Drawing.Point(209, 162);
            this.KODADRTextBox.Name = "KODADRTextBox";
            this.KODADRTextBox.ParentControl = null;
            this.KODADRTextBox.Size = new System.Drawing.Size(104, 20);
            this.KODADRTextBox.TabIndex = 21;
            // 
            // RANPTextBox
            // 
            this.RANPTextBox.ForceReadOnly = true;
            this.RANPTextBox.Location = new System.Drawing.Point(430, 188);
            this.RANPTextBox.Name = "RANPTextBox";
            this.RANPTextBox.ParentControl = null;
            this.RANPTextBox.Size = new System.Drawing.Size(160, 20);
            this.RANPTextBox.TabIndex = 23;
            // 
            // STREETTextBox
            // 
            this.STREETTextBox.ForceReadOnly = true;
            this.STREETTextBox.Location = new System.Drawing.Point(179, 213);
            this.STREETTextBox.Name = "STREETTextBox";
            this.STREETTextBox.ParentControl = null;
            this.STREETTextBox.Size = new System.Drawing.Size(164, 20);
            this.STREETTextBox.TabIndex = 25;
            // 
            // HOUSETextBox
            // 
            this.HOUSETextBox.ForceReadOnly = true;
            this.HOUSETextBox.Location = new System.Drawing.Point(352, 213);
            this.HOUSETextBox.Name = "HOUSETextBox";
            this.HOUSETextBox.ParentControl = null;
            this.HOUSETextBox.Size = new System.Drawing.Size(72, 20);
            this.HOUSETextBox.TabIndex = 27;
            // 
            // BLOCKTextBox
            // 
            this.BLOCKTextBox.ForceReadOnly = true;
            this.BLOCKTextBox.Location = new System.Drawing.Point(430, 212);
            this.BLOCKTextBox.Name = "BLOCKTextBox";
            this.BLOCKTextBox.ParentControl = null;
            this.BLOCKTextBox.Size = new System.Drawing.Size(80, 20);
            this.BLOCKTextBox.TabIndex = 29;
            // 
            // FLATTextBox
            // 
            this.FLATTextBox.ForceReadOnly = true;
            this.FLATTextBox.Location = new System.Drawing.Point(516, 212);
            this.FLATTextBox.Name = "FLATTextBox";
            this.FLATTextBox.ParentControl = null;
            this.FLATTextBox.Size = new System.Drawing.Size(74, 20);
            this.FLATTextBox.TabIndex = 30;
            // 
            // NAPRAVTextBox
            // 
            this.NAPRAVTextBox.ForceReadOnly = true;
            this.NAPRAVTextBox.Location = new System.Drawing.Point(209, 188);
            this.NAPRAVTextBox.Name = "NAPRAVTextBox";
            this.NAPRAVTextBox.ParentControl = null;
            this.NAPRAVTextBox.Size = new System.Drawing.Size(104, 20);
            this.NAPRAVTextBox.TabIndex = 35;
            // 
            // PLANTTextBox
            // 
            this.PLANTTextBox.ForceReadOnly = true;
            this.PLANTTextBox.Location = new System.Drawing.Point(537, 188);
            this.PLANTTextBox.Name = "PLANTTextBox";
            this.PLANTTextBox.ParentControl = null;
            this.PLANTTextBox.Size = new System.Drawing.Size(61, 20);
            this.PLANTTextBox.TabIndex = 36;
            // 
            // STRAHORTextBox
            // 
            this.STRAHORTextBox.ForceReadOnly = true;
            this.STRAHORTextBox.Location = new System.Drawing.Point(209, 237);
            this.STRAHORTextBox.Multiline = true;
            this.STRAHORTextBox.Name = "STRAHORTextBox";
            this.STRAHORTextBox.ParentControl = null;
            this.STRAHORTextBox.Size = new System.Drawing.Size(103, 19);
            this.STRAHORTextBox.TabIndex = 38;
            // 
            // SOCTextBox
            // 
            this.SOCTextBox.ForceReadOnly = true;
            this.SOCTextBox.Location = new System.Drawing.Point(458, 214);
            this.SOCTextBox.Name = "SOCTextBox";
            this.SOCTextBox.ParentControl = null;
            this.SOCTextBox.Size = new System.Drawing.Size(140, 20);
            this.SOCTextBox.TabIndex = 40;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.DUslTabPage);
            this.tabControl1.Controls.Add(this.ReanTabPage);
            this.tabControl1.Controls.Add(this.DopVmpTabPage);
            this.tabControl1.Location = new System.Drawing.Point(6, 19);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(613, 527);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.MKBINTextBox);
            this.tabPage1.Controls.Add(this.label36);
            this.tabPage1.Controls.Add(this.DIVTextBox);
            this.tabPage1.Controls.Add(this.label35);
            this.tabPage1.Controls.Add(this.label34);
            this.tabPage1.Controls.Add(this.KODHABTypeTextBox);
            this.tabPage1.Controls.Add(this.PatientPolicySeriaTextBox);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.label32);
            this.tabPage1.Controls.Add(this.PatientNoisTextBox);
            this.tabPage1.Controls.Add(this.PatientPolicyTextBox);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.STRAHORTextBox);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.PLANTTextBox);
            this.tabPage1.Controls.Add(this.NumberTextBox);
            this.tabPage1.Controls.Add(this.NAPRAVTextBox);
            this.tabPage1.Controls.Add(this.DateTextBox);
            this.tabPage1.Controls.Add(this.SOCTextBox);
            this.tabPage1.Controls.Add(this.DateBeginTextBox);
            this.tabPage1.Controls.Add(this.DateEndTextBox);
            this.tabPage1.Controls.Add(this.PatientFTextBox);
            this.tabPage1.Controls.Add(this.KODADRTextBox);
            this.tabPage1.Controls.Add(this.PatientITextBox);
            this.tabPage1.Controls.Add(this.PatientOTextBox);
            this.tabPage1.Controls.Add(this.PatientDocTextBox);
            this.tabPage1.Controls.Add(this.PatientBirthdayTextBox);
            this.tabPage1.Controls.Add(this.PatientSexTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(605, 501);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Сведения о пациенте";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ORGNAMEtextbox);
            this.groupBox3.Controls.Add(this.label43);
            this.groupBox3.Controls.Add(this.SMONAMEtextbox);
            this.groupBox3.Controls.Add(this.OGRNSMOtextbox);
            this.groupBox3.Controls.Add(this.label42);
            this.groupBox3.Controls.Add(this.label41);
            this.groupBox3.Controls.Add(this.DOCNUMtextbox);
            this.groupBox3.Controls.Add(this.DOCSERtextbox);
            this.groupBox3.Controls.Add(this.RTERRtextbox);
            this.groupBox3.Controls.Add(this.label40);
            this.groupBox3.Controls.Add(this.label39);
            this.groupBox3.Controls.Add(this.REPSTtextbox);
            this.groupBox3.Controls.Add(this.TYPEDOCPERtextbox);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.SDENDtextbox);
            this.groupBox3.Controls.Add(this.SDBEGINtextbox);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.PSItextbox);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.PSNAMEtextbox);
            this.groupBox3.Controls.Add(this.PFItextbox);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.TOWNSHIPtextbox);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.FItextbox);
            this.groupBox3.Controls.Add(this.SItextbox);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.RANPTextBox);
            this.groupBox3.Controls.Add(this.STREETTextBox);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.HOUSETextBox);
            this.groupBox3.Controls.Add(this.BLOCKTextBox);
            this.groupBox3.Controls.Add(this.FLATTextBox);
            this.groupBox3.Location = new System.Drawing.Point(4, 257);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(596, 238);
            this.groupBox3.TabIndex = 51;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Данные о сторонних больных";
            // 
            // ORGNAMEtextbox
            // 
            this.ORGNAMEtextbox.ForceReadOnly = true;
            this.ORGNAMEtextbox.Location = new System.Drawing.Point(205, 163);
            this.ORGNAMEtextbox.Name = "ORGNAMEtextbox";
            this.ORGNAMEtextbox.ParentControl = null;
            this.ORGNAMEtextbox.Size = new System.Drawing.Size(385, 20);
            this.ORGNAMEtextbox.TabIndex = 65;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(7, 168);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(170, 13);
            this.label43.TabIndex = 64;
            this.label43.Text = "Место работы / учебы пациента";
            // 
            // SMONAMEtextbox
            // 
            this.SMONAMEtextbox.ForceReadOnly = true;
            this.SMONAMEtextbox.Location = new System.Drawing.Point(315, 139);
            this.SMONAMEtextbox.Name = "SMONAMEtextbox";
            this.SMONAMEtextbox.ParentControl = null;
            this.SMONAMEtextbox.Size = new System.Drawing.Size(275, 20);
            this.SMONAMEtextbox.TabIndex = 63;
            // 
            // OGRNSMOtextbox
            // 
            this.OGRNSMOtextbox.ForceReadOnly = true;
            this.OGRNSMOtextbox.Location = new System.Drawing.Point(205, 139);
            this.OGRNSMOtextbox.Name = "OGRNSMOtextbox";
            this.OGRNSMOtextbox.ParentControl = null;
            this.OGRNSMOtextbox.Size = new System.Drawing.Size(105, 20);
            this.OGRNSMOtextbox.TabIndex = 62;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(7, 143);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(144, 13);
            this.label42.TabIndex = 61;
            this.label42.Text = "ОГРН/Наименование СМО";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(374, 93);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(10, 13);
            this.label41.TabIndex = 52;
            this.label41.Text = "-";
            // 
            // DOCNUMtextbox
            // 
            this.DOCNUMtextbox.ForceReadOnly = true;
            this.DOCNUMtextbox.Location = new System.Drawing.Point(457, 115);
            this.DOCNUMtextbox.Name = "DOCNUMtextbox";
            this.DOCNUMtextbox.ParentControl = null;
            this.DOCNUMtextbox.Size = new System.Drawing.Size(133, 20);
            this.DOCNUMtextbox.TabIndex = 60;
            // 
            // DOCSERtextbox
            // 
            this.DOCSERtextbox.ForceReadOnly = true;
            this.DOCSERtextbox.Location = new System.Drawing.Point(316, 115);
            this.DOCSERtextbox.Name = "DOCSERtextbox";
            this.DOCSERtextbox.ParentControl = null;
            this.DOCSERtextbox.Size = new System.Drawing.Size(135, 20);
            this.DOCSERtextbox.TabIndex = 59;
            // 
            // RTERRtextbox
            // 
            this.RTERRtextbox.ForceReadOnly = true;
            this.RTERRtextbox.Location = new System.Drawing.Point(457, 64);
            this.RTERRtextbox.Name = "RTERRtextbox";
            this.RTERRtextbox.ParentControl = null;
            this.RTERRtextbox.Size = new System.Drawing.Size(133, 20);
            this.RTERRtextbox.TabIndex = 58;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(316, 68);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(137, 13);
            this.label40.TabIndex = 57;
            this.label40.Text = "Код территории пациента";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 67);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(120, 13);
            this.label39.TabIndex = 56;
            this.label39.Text = "Статус представителя";
            // 
            // REPSTtextbox
            // 
            this.REPSTtextbox.ForceReadOnly = true;
            this.REPSTtextbox.Location = new System.Drawing.Point(205, 64);
            this.REPSTtextbox.Name = "REPSTtextbox";
            this.REPSTtextbox.ParentControl = null;
            this.REPSTtextbox.Size = new System.Drawing.Size(105, 20);
            this.REPSTtextbox.TabIndex = 55;
            // 
            // TYPEDOCPERtextbox
            // 
            this.TYPEDOCPERtextbox.ForceReadOnly = true;
            this.TYPEDOCPERtextbox.Location = new System.Drawing.Point(205, 114);
            this.TYPEDOCPERtextbox.Name = "TYPEDOCPERtextbox";
            this.TYPEDOCPERtextbox.ParentControl = null;
            this.TYPEDOCPERtextbox.Size = new System.Drawing.Size(105, 20);
            this.TYPEDOCPERtextbox.TabIndex = 54;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 117);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(129, 13);
            this.label38.TabIndex = 53;
            this.label38.Text = "Тип/Серия/Номер ДУЛ";
            // 
            // SDENDtextbox
            // 
            this.SDENDtextbox.ForceReadOnly = true;
            this.SDENDtextbox.Location = new System.Drawing.Point(457, 90);
            this.SDENDtextbox.Name = "SDENDtextbox";
            this.SDENDtextbox.ParentControl = null;
            this.SDENDtextbox.Size = new System.Drawing.Size(103, 20);
            this.SDENDtextbox.TabIndex = 52;
            // 
            // SDBEGINtextbox
            // 
            this.SDBEGINtextbox.ForceReadOnly = true;
            this.SDBEGINtextbox.Location = new System.Drawing.Point(205, 89);
            this.SDBEGINtextbox.Name = "SDBEGINtextbox";
            this.SDBEGINtextbox.ParentControl = null;
            this.SDBEGINtextbox.Size = new System.Drawing.Size(105, 20);
            this.SDBEGINtextbox.TabIndex = 52;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 91);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(188, 13);
            this.label37.TabIndex = 41;
            this.label37.Text = "Дата нач. - Оконч. действия полиса";
            // 
            // PSItextbox
            // 
            this.PSItextbox.ForceReadOnly = true;
            this.PSItextbox.Location = new System.Drawing.Point(457, 38);
            this.PSItextbox.Name = "PSItextbox";
            this.PSItextbox.ParentControl = null;
            this.PSItextbox.Size = new System.Drawing.Size(133, 20);
            this.PSItextbox.TabIndex = 40;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 41);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(187, 13);
            this.label16.TabIndex = 37;
            this.label16.Text = "Фамилия, Имя, Отч представителя";
            // 
            // PSNAMEtextbox
            // 
            this.PSNAMEtextbox.ForceReadOnly = true;
            this.PSNAMEtextbox.Location = new System.Drawing.Point(206, 39);
            this.PSNAMEtextbox.Name = "PSNAMEtextbox";
            this.PSNAMEtextbox.ParentControl = null;
            this.PSNAMEtextbox.Size = new System.Drawing.Size(103, 20);
            this.PSNAMEtextbox.TabIndex = 38;
            // 
            // PFItextbox
            // 
            this.PFItextbox.ForceReadOnly = true;
            this.PFItextbox.Location = new System.Drawing.Point(315, 39);
            this.PFItextbox.Name = "PFItextbox";
            this.PFItextbox.ParentControl = null;
            this.PFItextbox.Size = new System.Drawing.Size(136, 20);
            this.PFItextbox.TabIndex = 39;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 191);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 13);
            this.label14.TabIndex = 35;
            this.label14.Text = "Район";
            // 
            // TOWNSHIPtextbox
            // 
            this.TOWNSHIPtextbox.ForceReadOnly = true;
            this.TOWNSHIPtextbox.Location = new System.Drawing.Point(179, 189);
            this.TOWNSHIPtextbox.Name = "TOWNSHIPtextbox";
            this.TOWNSHIPtextbox.ParentControl = null;
            this.TOWNSHIPtextbox.Size = new System.Drawing.Size(131, 20);
            this.TOWNSHIPtextbox.TabIndex = 36;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(132, 13);
            this.label12.TabIndex = 32;
            this.label12.Text = "Имя, Отчество пациента";
            // 
            // FItextbox
            // 
            this.FItextbox.ForceReadOnly = true;
            this.FItextbox.Location = new System.Drawing.Point(207, 13);
            this.FItextbox.Name = "FItextbox";
            this.FItextbox.ParentControl = null;
            this.FItextbox.Size = new System.Drawing.Size(103, 20);
            this.FItextbox.TabIndex = 33;
            // 
            // SItextbox
            // 
            this.SItextbox.ForceReadOnly = true;
            this.SItextbox.Location = new System.Drawing.Point(316, 13);
            this.SItextbox.Name = "SItextbox";
            this.SItextbox.ParentControl = null;
            this.SItextbox.Size = new System.Drawing.Size(135, 20);
            this.SItextbox.TabIndex = 34;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(316, 192);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(102, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "Населенный пункт";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 215);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(161, 13);
            this.label15.TabIndex = 26;
            this.label15.Text = "Улица/Дом/Корпус/Квартира";
            // 
            // MKBINTextBox
            // 
            this.MKBINTextBox.ForceReadOnly = true;
            this.MKBINTextBox.Location = new System.Drawing.Point(209, 213);
            this.MKBINTextBox.Name = "MKBINTextBox";
            this.MKBINTextBox.ParentControl = null;
            this.MKBINTextBox.Size = new System.Drawing.Size(104, 20);
            this.MKBINTextBox.TabIndex = 50;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 217);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(130, 13);
            this.label36.TabIndex = 49;
            this.label36.Text = "Код МКБ в направлении";
            // 
            // DIVTextBox
            // 
            this.DIVTextBox.ForceReadOnly = true;
            this.DIVTextBox.Location = new System.Drawing.Point(458, 188);
            this.DIVTextBox.Name = "DIVTextBox";
            this.DIVTextBox.ParentControl = null;
            this.DIVTextBox.Size = new System.Drawing.Size(76, 20);
            this.DIVTextBox.TabIndex = 48;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(319, 191);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(133, 13);
            this.label35.TabIndex = 47;
            this.label35.Text = "Код отделения/Код МО";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(319, 165);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(131, 13);
            this.label34.TabIndex = 45;
            this.label34.Text = "Вид населенного пункта";
            // 
            // KODHABTypeTextBox
            // 
            this.KODHABTypeTextBox.ForceReadOnly = true;
            this.KODHABTypeTextBox.Location = new System.Drawing.Point(459, 163);
            this.KODHABTypeTextBox.Name = "KODHABTypeTextBox";
            this.KODHABTypeTextBox.ParentControl = null;
            this.KODHABTypeTextBox.Size = new System.Drawing.Size(140, 20);
            this.KODHABTypeTextBox.TabIndex = 46;
            // 
            // PatientPolicySeriaTextBox
            // 
            this.PatientPolicySeriaTextBox.ForceReadOnly = true;
            this.PatientPolicySeriaTextBox.Location = new System.Drawing.Point(210, 136);
            this.PatientPolicySeriaTextBox.Name = "PatientPolicySeriaTextBox";
            this.PatientPolicySeriaTextBox.ParentControl = null;
            this.PatientPolicySeriaTextBox.Size = new System.Drawing.Size(103, 20);
            this.PatientPolicySeriaTextBox.TabIndex = 44;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 139);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(72, 13);
            this.label33.TabIndex = 43;
            this.label33.Text = "Полис серия";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 113);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(130, 13);
            this.label32.TabIndex = 41;
            this.label32.Text = "Номер истории болезни";
            // 
            // PatientNoisTextBox
            // 
            this.PatientNoisTextBox.ForceReadOnly = true;
            this.PatientNoisTextBox.Location = new System.Drawing.Point(210, 110);
            this.PatientNoisTextBox.Name = "PatientNoisTextBox";
            this.PatientNoisTextBox.ParentControl = null;
            this.PatientNoisTextBox.Size = new System.Drawing.Size(103, 20);
            this.PatientNoisTextBox.TabIndex = 42;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Код территории";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 241);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 13);
            this.label18.TabIndex = 37;
            this.label18.Text = "Код СМО";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 192);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(95, 13);
            this.label17.TabIndex = 34;
            this.label17.Text = "Код направления";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(319, 217);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(106, 13);
            this.label19.TabIndex = 39;
            this.label19.Text = "Социальный статус";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label51);
            this.tabPage2.Controls.Add(this.FEDSTANDTextBox);
            this.tabPage2.Controls.Add(this.label50);
            this.tabPage2.Controls.Add(this.MESPRICEMTextBox);
            this.tabPage2.Controls.Add(this.label49);
            this.tabPage2.Controls.Add(this.SECTNTextBox);
            this.tabPage2.Controls.Add(this.label31);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.label48);
            this.tabPage2.Controls.Add(this.MESQUALtextbox);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.INTENStextbox);
            this.tabPage2.Controls.Add(this.label47);
            this.tabPage2.Controls.Add(this.POEPtextbox);
            this.tabPage2.Controls.Add(this.label46);
            this.tabPage2.Controls.Add(this.TRTCtextbox);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.CHKCtextbox);
            this.tabPage2.Controls.Add(this.label45);
            this.tabPage2.Controls.Add(this.CALCTYPEtextbox);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.TRTREStextbox);
            this.tabPage2.Controls.Add(this.label44);
            this.tabPage2.Controls.Add(this.FormulaTextBox);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.FINtextBox);
            this.tabPage2.Controls.Add(this.PROFKtextBox);
            this.tabPage2.Controls.Add(this.EXTRAtextBox);
            this.tabPage2.Controls.Add(this.DATOUTTextBox);
            this.tabPage2.Controls.Add(this.DATINTextBox);
            this.tabPage2.Controls.Add(this.KODTextBox);
            this.tabPage2.Controls.Add(this.STOTextBox);
            this.tabPage2.Controls.Add(this.SROKTextBox);
            this.tabPage2.Controls.Add(this.STOOTextBox);
            this.tabPage2.Controls.Add(this.MKBTextBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(605, 501);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Сведения о проведенном лечении";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(340, 251);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(122, 13);
            this.label51.TabIndex = 54;
            this.label51.Text = "Номер фед. стандарта";
            // 
            // FEDSTANDTextBox
            // 
            this.FEDSTANDTextBox.ForceReadOnly = true;
            this.FEDSTANDTextBox.Location = new System.Drawing.Point(472, 247);
            this.FEDSTANDTextBox.Name = "FEDSTANDTextBox";
            this.FEDSTANDTextBox.ParentControl = null;
            this.FEDSTANDTextBox.Size = new System.Drawing.Size(126, 20);
            this.FEDSTANDTextBox.TabIndex = 53;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(340, 225);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(125, 13);
            this.label50.TabIndex = 52;
            this.label50.Text = "Федеральная составл.";
            // 
            // MESPRICEMTextBox
            // 
            this.MESPRICEMTextBox.ForceReadOnly = true;
            this.MESPRICEMTextBox.Location = new System.Drawing.Point(472, 221);
            this.MESPRICEMTextBox.Name = "MESPRICEMTextBox";
            this.MESPRICEMTextBox.ParentControl = null;
            this.MESPRICEMTextBox.Size = new System.Drawing.Size(126, 20);
            this.MESPRICEMTextBox.TabIndex = 51;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(339, 197);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(82, 13);
            this.label49.TabIndex = 49;
            this.label49.Text = "Код отделения";
            // 
            // SECTNTextBox
            // 
            this.SECTNTextBox.ForceReadOnly = true;
            this.SECTNTextBox.Location = new System.Drawing.Point(472, 194);
            this.SECTNTextBox.Name = "SECTNTextBox";
            this.SECTNTextBox.ParentControl = null;
            this.SECTNTextBox.Size = new System.Drawing.Size(126, 20);
            this.SECTNTextBox.TabIndex = 50;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(340, 170);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(52, 13);
            this.label31.TabIndex = 48;
            this.label31.Text = "К оплате";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(341, 35);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(30, 13);
            this.label25.TabIndex = 47;
            this.label25.Text = "МЭС";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 169);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(130, 13);
            this.label48.TabIndex = 45;
            this.label48.Text = "Критерии качества МТС";
            // 
            // MESQUALtextbox
            // 
            this.MESQUALtextbox.ForceReadOnly = true;
            this.MESQUALtextbox.Location = new System.Drawing.Point(209, 166);
            this.MESQUALtextbox.Name = "MESQUALtextbox";
            this.MESQUALtextbox.ParentControl = null;
            this.MESQUALtextbox.Size = new System.Drawing.Size(125, 20);
            this.MESQUALtextbox.TabIndex = 46;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(340, 143);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(127, 13);
            this.label30.TabIndex = 43;
            this.label30.Text = "Призн. интенс. терапии";
            // 
            // INTENStextbox
            // 
            this.INTENStextbox.ForceReadOnly = true;
            this.INTENStextbox.Location = new System.Drawing.Point(473, 138);
            this.INTENStextbox.Name = "INTENStextbox";
            this.INTENStextbox.ParentControl = null;
            this.INTENStextbox.Size = new System.Drawing.Size(125, 20);
            this.INTENStextbox.TabIndex = 44;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(5, 142);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(201, 13);
            this.label47.TabIndex = 41;
            this.label47.Text = "Признак оказания экстр. медпомощи";
            // 
            // POEPtextbox
            // 
            this.POEPtextbox.ForceReadOnly = true;
            this.POEPtextbox.Location = new System.Drawing.Point(209, 139);
            this.POEPtextbox.Name = "POEPtextbox";
            this.POEPtextbox.ParentControl = null;
            this.POEPtextbox.Size = new System.Drawing.Size(125, 20);
            this.POEPtextbox.TabIndex = 42;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(339, 115);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(129, 13);
            this.label46.TabIndex = 39;
            this.label46.Text = "Соответствие  леч. МЭС";
            // 
            // TRTCtextbox
            // 
            this.TRTCtextbox.ForceReadOnly = true;
            this.TRTCtextbox.Location = new System.Drawing.Point(473, 112);
            this.TRTCtextbox.Name = "TRTCtextbox";
            this.TRTCtextbox.ParentControl = null;
            this.TRTCtextbox.Size = new System.Drawing.Size(125, 20);
            this.TRTCtextbox.TabIndex = 40;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(5, 115);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(199, 13);
            this.label29.TabIndex = 37;
            this.label29.Text = "Код соответствия обследования МЭС";
            // 
            // CHKCtextbox
            // 
            this.CHKCtextbox.ForceReadOnly = true;
            this.CHKCtextbox.Location = new System.Drawing.Point(209, 112);
            this.CHKCtextbox.Name = "CHKCtextbox";
            this.CHKCtextbox.ParentControl = null;
            this.CHKCtextbox.Size = new System.Drawing.Size(125, 20);
            this.CHKCtextbox.TabIndex = 38;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(340, 88);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(117, 13);
            this.label45.TabIndex = 35;
            this.label45.Text = "Вид расчета заболев.";
            // 
            // CALCTYPEtextbox
            // 
            this.CALCTYPEtextbox.ForceReadOnly = true;
            this.CALCTYPEtextbox.Location = new System.Drawing.Point(473, 85);
            this.CALCTYPEtextbox.Name = "CALCTYPEtextbox";
            this.CALCTYPEtextbox.ParentControl = null;
            this.CALCTYPEtextbox.Size = new System.Drawing.Size(125, 20);
            this.CALCTYPEtextbox.TabIndex = 36;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 89);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(130, 13);
            this.label27.TabIndex = 33;
            this.label27.Text = "Код результата лечения";
            // 
            // TRTREStextbox
            // 
            this.TRTREStextbox.ForceReadOnly = true;
            this.TRTREStextbox.Location = new System.Drawing.Point(209, 86);
            this.TRTREStextbox.Name = "TRTREStextbox";
            this.TRTREStextbox.ParentControl = null;
            this.TRTREStextbox.Size = new System.Drawing.Size(125, 20);
            this.TRTREStextbox.TabIndex = 34;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(394, 9);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(10, 13);
            this.label44.TabIndex = 32;
            this.label44.Text = "-";
            // 
            // FormulaTextBox
            // 
            this.FormulaTextBox.ForceReadOnly = true;
            this.FormulaTextBox.Location = new System.Drawing.Point(209, 272);
            this.FormulaTextBox.Multiline = true;
            this.FormulaTextBox.Name = "FormulaTextBox";
            this.FormulaTextBox.ParentControl = null;
            this.FormulaTextBox.Size = new System.Drawing.Size(389, 223);
            this.FormulaTextBox.TabIndex = 31;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 277);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 13);
            this.label9.TabIndex = 30;
            this.label9.Text = "Формула рассчета";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 247);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(199, 13);
            this.label28.TabIndex = 19;
            this.label28.Text = "Фактическая длит. пребывания в МУ";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 224);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 13);
            this.label26.TabIndex = 15;
            this.label26.Text = "Профиль";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 197);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(197, 13);
            this.label24.TabIndex = 10;
            this.label24.Text = "Стоимость лечения по МЭС/К оплате";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(341, 63);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(108, 13);
            this.label23.TabIndex = 8;
            this.label23.Text = "Код исхода лечения";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 62);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(111, 13);
            this.label22.TabIndex = 6;
            this.label22.Text = "Вид госпитализации";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 35);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(183, 13);
            this.label21.TabIndex = 3;
            this.label21.Text = "МКВ основного заболевания/МЭС";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(178, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "Дата поступления/Дата выписки";
            // 
            // FINtextBox
            // 
            this.FINtextBox.ForceReadOnly = true;
            this.FINtextBox.Location = new System.Drawing.Point(474, 60);
            this.FINtextBox.Name = "FINtextBox";
            this.FINtextBox.ParentControl = null;
            this.FINtextBox.Size = new System.Drawing.Size(125, 20);
            this.FINtextBox.TabIndex = 9;
            // 
            // PROFKtextBox
            // 
            this.PROFKtextBox.ForceReadOnly = true;
            this.PROFKtextBox.Location = new System.Drawing.Point(209, 221);
            this.PROFKtextBox.Name = "PROFKtextBox";
            this.PROFKtextBox.ParentControl = null;
            this.PROFKtextBox.Size = new System.Drawing.Size(126, 20);
            this.PROFKtextBox.TabIndex = 16;
            // 
            // EXTRAtextBox
            // 
            this.EXTRAtextBox.ForceReadOnly = true;
            this.EXTRAtextBox.Location = new System.Drawing.Point(209, 59);
            this.EXTRAtextBox.Name = "EXTRAtextBox";
            this.EXTRAtextBox.ParentControl = null;
            this.EXTRAtextBox.Size = new System.Drawing.Size(126, 20);
            this.EXTRAtextBox.TabIndex = 7;
            // 
            // DATOUTTextBox
            // 
            this.DATOUTTextBox.ForceReadOnly = true;
            this.DATOUTTextBox.Location = new System.Drawing.Point(474, 6);
            this.DATOUTTextBox.Name = "DATOUTTextBox";
            this.DATOUTTextBox.ParentControl = null;
            this.DATOUTTextBox.Size = new System.Drawing.Size(125, 20);
            this.DATOUTTextBox.TabIndex = 2;
            // 
            // DATINTextBox
            // 
            this.DATINTextBox.ForceReadOnly = true;
            this.DATINTextBox.Location = new System.Drawing.Point(209, 6);
            this.DATINTextBox.Name = "DATINTextBox";
            this.DATINTextBox.ParentControl = null;
            this.DATINTextBox.Size = new System.Drawing.Size(126, 20);
            this.DATINTextBox.TabIndex = 1;
            // 
            // KODTextBox
            // 
            this.KODTextBox.ForceReadOnly = true;
            this.KODTextBox.Location = new System.Drawing.Point(473, 32);
            this.KODTextBox.Name = "KODTextBox";
            this.KODTextBox.ParentControl = null;
            this.KODTextBox.Size = new System.Drawing.Size(126, 20);
            this.KODTextBox.TabIndex = 5;
            // 
            // STOTextBox
            // 
            this.STOTextBox.ForceReadOnly = true;
            this.STOTextBox.Location = new System.Drawing.Point(472, 166);
            this.STOTextBox.Name = "STOTextBox";
            this.STOTextBox.ParentControl = null;
            this.STOTextBox.Size = new System.Drawing.Size(126, 20);
            this.STOTextBox.TabIndex = 12;
            // 
            // SROKTextBox
            // 
            this.SROKTextBox.ForceReadOnly = true;
            this.SROKTextBox.Location = new System.Drawing.Point(209, 246);
            this.SROKTextBox.Name = "SROKTextBox";
            this.SROKTextBox.ParentControl = null;
            this.SROKTextBox.Size = new System.Drawing.Size(125, 20);
            this.SROKTextBox.TabIndex = 20;
            // 
            // STOOTextBox
            // 
            this.STOOTextBox.ForceReadOnly = true;
            this.STOOTextBox.Location = new System.Drawing.Point(209, 194);
            this.STOOTextBox.Name = "STOOTextBox";
            this.STOOTextBox.ParentControl = null;
            this.STOOTextBox.Size = new System.Drawing.Size(126, 20);
            this.STOOTextBox.TabIndex = 11;
            // 
            // MKBTextBox
            // 
            this.MKBTextBox.ForceReadOnly = true;
            this.MKBTextBox.Location = new System.Drawing.Point(209, 32);
            this.MKBTextBox.Name = "MKBTextBox";
            this.MKBTextBox.ParentControl = null;
            this.MKBTextBox.Size = new System.Drawing.Size(126, 20);
            this.MKBTextBox.TabIndex = 4;
            // 
            // DUslTabPage
            // 
            this.DUslTabPage.Controls.Add(this.DUslistView);
            this.DUslTabPage.Location = new System.Drawing.Point(4, 22);
            this.DUslTabPage.Name = "DUslTabPage";
            this.DUslTabPage.Size = new System.Drawing.Size(605, 501);
            this.DUslTabPage.TabIndex = 2;
            this.DUslTabPage.Text = "Сопут. заболевания";
            this.DUslTabPage.UseVisualStyleBackColor = true;
            // 
            // DUslistView
            // 
            this.DUslistView.CanAddObjects = false;
            this.DUslistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DUslistView.FetchConnected = PriteTra.UI.FetchConnectedBehaviour.Default;
            this.DUslistView.ForceReadOnly = false;
            this.DUslistView.FullRowSelect = true;
            this.DUslistView.GridLines = true;
            this.DUslistView.HideSelection = false;
            this.DUslistView.ListContext = "ChildList";
            this.DUslistView.Location = new System.Drawing.Point(0, 0);
            this.DUslistView.Name = "DUslistView";
            this.DUslistView.ParentControl = null;
            this.DUslistView.SelectedObject = null;
            this.DUslistView.Size = new System.Drawing.Size(605, 501);
            this.DUslistView.StyleType = null;
            this.DUslistView.TabIndex = 1;
            this.DUslistView.UseCompatibleStateImageBehavior = false;
            this.DUslistView.View = System.Windows.Forms.View.Details;
            // 
            // ReanTabPage
            // 
            this.ReanTabPage.Controls.Add(this.ReanimListView);
            this.ReanTabPage.Location = new System.Drawing.Point(4, 22);
            this.ReanTabPage.Name = "ReanTabPage";
            this.ReanTabPage.Size = new System.Drawing.Size(605, 501);
            this.ReanTabPage.TabIndex = 3;
            this.ReanTabPage.Text = "Реанимации";
            this.ReanTabPage.UseVisualStyleBackColor = true;
            // 
            // ReanimListView
            // 
            this.ReanimListView.CanAddObjects = false;
            this.ReanimListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReanimListView.FetchConnected = PriteTra.UI.FetchConnectedBehaviour.Default;
            this.ReanimListView.ForceReadOnly = false;
            this.ReanimListView.FullRowSelect = true;
            this.ReanimListView.GridLines = true;
            this.ReanimListView.HideSelection = false;
            this.ReanimListView.ListContext = "ChildList";
            this.ReanimListView.Location = new System.Drawing.Point(0, 0);
            this.ReanimListView.Name = "ReanimListView";
            this.ReanimListView.ParentControl = null;
            this.ReanimListView.SelectedObject = null;
            this.ReanimListView.Size = new System.Drawing.Size(605, 501);
            this.ReanimListView.StyleType = null;
            this.ReanimListView.TabIndex = 2;
            this.ReanimListView.UseCompatibleStateImageBehavior = false;
            this.ReanimListView.View = System.Windows.Forms.View.Details;
            // 
            // DopVmpTabPage
            // 
            this.DopVmpTabPage.Controls.Add(this.DopVmpListView);
            this.DopVmpTabPage.Location = new System.Drawing.Point(4, 22);
            this.DopVmpTabPage.Name = "DopVmpTabPage";
            this.DopVmpTabPage.Size = new System.Drawing.Size(605, 501);
            this.DopVmpTabPage.TabIndex = 4;
            this.DopVmpTabPage.Text = "Доп. вмп";
            this.DopVmpTabPage.UseVisualStyleBackColor = true;
            // 
            // DopVmpListView
            // 
            this.DopVmpListView.CanAddObjects = false;
            this.DopVmpListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DopVmpListView.FetchConnected = PriteTra.UI.FetchConnectedBehaviour.Default;
            this.DopVmpListView.ForceReadOnly = false;
            this.DopVmpListView.FullRowSelect = true;
            this.DopVmpListView.GridLines = true;
            this.DopVmpListView.HideSelection = false;
            this.DopVmpListView.ListContext = "ChildList";
            this.DopVmpListView.Location = new System.Drawing.Point(0, 0);
            this.DopVmpListView.Name = "DopVmpListView";
            this.DopVmpListView.ParentControl = null;
            this.DopVmpListView.SelectedObject = null;
            this.DopVmpListView.Size = new System.Drawing.Size(605, 501);
            this.DopVmpListView.StyleType = null;
            this.DopVmpListView.TabIndex = 3;
            this.DopVmpListView.UseCompatibleStateImageBehavior = false;
            this.DopVmpListView.View = System.Windows.Forms.View.Details;
            // 
            // PatientLinkLabel
            // 
            this.PatientLinkLabel.AutoSize = true;
            this.PatientLinkLabel.Location = new System.Drawing.Point(18, 21);
            this.PatientLinkLabel.Name = "PatientLinkLabel";
            this.PatientLinkLabel.Size = new System.Drawing.Size(56, 13);
            this.PatientLinkLabel.TabIndex = 1;
            this.PatientLinkLabel.TabStop = true;
            this.PatientLinkLabel.Text = "Пациента";
            this.PatientLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PatientLinkLabel_LinkClicked);
            // 
            // MovementResultLinkLabel
            // 
            this.MovementResultLinkLabel.AutoSize = true;
            this.MovementResultLinkLabel.Location = new System.Drawing.Point(80, 21);
            this.MovementResultLinkLabel.Name = "MovementResultLinkLabel";
            this.MovementResultLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.MovementResultLinkLabel.TabIndex = 2;
            this.MovementResultLinkLabel.TabStop = true;
            this.MovementResultLinkLabel.Text = "Выписку";
            this.MovementResultLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MovementResultLinkLabel_LinkClicked);
            // 
            // EmergencyEventLinkLabel
            // 
            this.EmergencyEventLinkLabel.AutoSize = true;
            this.EmergencyEventLinkLabel.Location = new System.Drawing.Point(137, 21);
            this.EmergencyEventLinkLabel.Name = "EmergencyEventLinkLabel";
            this.EmergencyEventLinkLabel.Size = new System.Drawing.Size(90, 13);
            this.EmergencyEventLinkLabel.TabIndex = 3;
            this.EmergencyEventLinkLabel.TabStop = true;
            this.EmergencyEventLinkLabel.Text = "Госпитализации";
            this.EmergencyEventLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EmergencyEventLinkLabel_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(625, 552);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Данные элемента счета-реестра";
            // 
            // ReestrHasFixedCheckBox
            // 
            this.ReestrHasFixedCheckBox.AutoSize = true;
            this.ReestrHasFixedCheckBox.ForceEditable = true;
            this.ReestrHasFixedCheckBox.Location = new System.Drawing.Point(527, 17);
            this.ReestrHasFixedCheckBox.Name = "ReestrHasFixedCheckBox";
            this.ReestrHasFixedCheckBox.ParentControl = null;
            this.ReestrHasFixedCheckBox.Size = new System.Drawing.Size(88, 17);
            this.ReestrHasFixedCheckBox.TabIndex = 124;
            this.ReestrHasFixedCheckBox.Text = "Исправлено";
            this.ReestrHasFixedCheckBox.UseVisualStyleBackColor = true;
            this.ReestrHasFixedCheckBox.OnEdited += new System.EventHandler(this.ReestrHasFixedCheckBox_OnEdited);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ReestrHasFixedCheckBox);
            this.groupBox2.Controls.Add(this.PatientLinkLabel);
            this.groupBox2.Controls.Add(this.EmergencyEventLinkLabel);
            this.groupBox2.Controls.Add(this.MovementResultLinkLabel);
            this.groupBox2.Location = new System.Drawing.Point(3, 559);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(625, 45);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ссылки реестра на формы";
            // 
            // lbChanged1
            // 
            this.lbChanged1.AutoSize = true;
            this.lbChanged1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbChanged1.ForeColor = System.Drawing.Color.Red;
            this.lbChanged1.Location = new System.Drawing.Point(14, 663);
            this.lbChanged1.Name = "lbChanged1";
            this.lbChanged1.Size = new System.Drawing.Size(0, 13);
            this.lbChanged1.TabIndex = 133;
            // 
            // lbChanged
            // 
            this.lbChanged.AutoSize = true;
            this.lbChanged.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbChanged.ForeColor = System.Drawing.Color.Red;
            this.lbChanged.Location = new System.Drawing.Point(13, 636);
            this.lbChanged.Name = "lbChanged";
            this.lbChanged.Size = new System.Drawing.Size(0, 13);
            this.lbChanged.TabIndex = 132;
            // 
            // cmdChangeAcc
            // 
            this.cmdChangeAcc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChangeAcc.Location = new System.Drawing.Point(512, 610);
            this.cmdChangeAcc.Name = "cmdChangeAcc";
            this.cmdChangeAcc.Size = new System.Drawing.Size(116, 23);
            this.cmdChangeAcc.TabIndex = 131;
            this.cmdChangeAcc.Text = "Сменить счет";
            this.cmdChangeAcc.UseVisualStyleBackColor = true;
            this.cmdChangeAcc.Click += new System.EventHandler(this.cmdChangeAcc_Click);
            // 
            // cmdReCalcNoCass
            // 
            this.cmdReCalcNoCass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdReCalcNoCass.Location = new System.Drawing.Point(193, 610);
            this.cmdReCalcNoCass.Name = "cmdReCalcNoCass";
            this.cmdReCalcNoCass.Size = new System.Drawing.Size(189, 23);
            this.cmdReCalcNoCass.TabIndex = 130;
            this.cmdReCalcNoCass.Text = "Пересчитать без смены счета";
            this.cmdReCalcNoCass.UseVisualStyleBackColor = true;
            this.cmdReCalcNoCass.Click += new System.EventHandler(this.cmdReCalcNoCass_Click);
            // 
            // cmdReCalcWithRecass
            // 
            this.cmdReCalcWithRecass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdReCalcWithRecass.Location = new System.Drawing.Point(3, 610);
            this.cmdReCalcWithRecass.Name = "cmdReCalcWithRecass";
            this.cmdReCalcWithRecass.Size = new System.Drawing.Size(184, 23);
            this.cmdReCalcWithRecass.TabIndex = 129;
            this.cmdReCalcWithRecass.Text = "Пересчитать и раскассировать";
            this.cmdReCalcWithRecass.UseVisualStyleBackColor = true;
            this.cmdReCalcWithRecass.Click += new System.EventHandler(this.cmdReCalcWithRecass_Click);
            // 
            // cmdCalcTariff
            // 
            this.cmdCalcTariff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCalcTariff.Location = new System.Drawing.Point(388, 610);
            this.cmdCalcTariff.Name = "cmdCalcTariff";
            this.cmdCalcTariff.Size = new System.Drawing.Size(118, 23);
            this.cmdCalcTariff.TabIndex = 134;
            this.cmdCalcTariff.Text = "Рассчитать тариф";
            this.cmdCalcTariff.UseVisualStyleBackColor = true;
            this.cmdCalcTariff.Click += new System.EventHandler(this.cmdCalcTariff_Click);
            // 
            // HospitalBReeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmdCalcTariff);
            this.Controls.Add(this.lbChanged1);
            this.Controls.Add(this.lbChanged);
            this.Controls.Add(this.cmdChangeAcc);
            this.Controls.Add(this.cmdReCalcNoCass);
            this.Controls.Add(this.cmdReCalcWithRecass);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "HospitalBReeForm";
            this.Size = new System.Drawing.Size(631, 687);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.DUslTabPage.ResumeLayout(false);
            this.ReanTabPage.ResumeLayout(false);
            this.DopVmpTabPage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion
    }
}
