/*
 * Shows one hospital registry item, reached through DataObjectAtPath, on a tabbed panel: patient
 * data, treatment data and three child lists. CustomInitControls gives each control a data path on
 * the item, or on its parent registry through a reference, and connects it to the form.
 * GetRequiredAttributes asks for the registry reference to be loaded with the item. RefreshData
 * drops the tabs of empty child collections before the base refresh. The three link labels fetch a
 * related object on demand and open it in a modal form, passing any exception to ExceptionHandler.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Client;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
	/// <summary>
	/// Дополнительная информация элемента РП
	/// </summary>
	public class HospitalReestrItemForm : AKUZDataForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox NumberTextBox;
		private PriteTra.UI.DbcTextBox DateBeginTextBox;
		private PriteTra.UI.DbcTextBox PatientFTextBox;
		private PriteTra.UI.DbcTextBox PatientBirthdayTextBox;
		private PriteTra.UI.DbcTextBox PatientDocTextBox;
		private PriteTra.UI.DbcTextBox DateEndTextBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcTextBox DateTextBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox PatientSexTextBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private PriteTra.UI.DbcTextBox PatientPolicyTextBox;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private PriteTra.UI.DbcTextBox PatientITextBox;
		private PriteTra.UI.DbcTextBox PatientOTextBox;
		private PriteTra.UI.DbcTextBox KODADRTextBox;
		private PriteTra.UI.DbcTextBox RANPTextBox;
		private PriteTra.UI.DbcTextBox STREETTextBox;
		private PriteTra.UI.DbcTextBox HOUSETextBox;
		private PriteTra.UI.DbcTextBox HOUSELETTextBox;
		private PriteTra.UI.DbcTextBox BLOCKTextBox;
		private PriteTra.UI.DbcTextBox FLATTextBox;
		private PriteTra.UI.DbcTextBox FLATLETTextBox;
		private PriteTra.UI.DbcTextBox RABOTATextBox;
		private PriteTra.UI.DbcTextBox NAPRAVTextBox;
		private PriteTra.UI.DbcTextBox PLANTTextBox;
		private PriteTra.UI.DbcTextBox STRAHORTextBox;
		private PriteTra.UI.DbcTextBox SOCTextBox;
		/// <summary>
		/// Holds five pages; RefreshData may remove the last three, so code that looks a page up by
		/// index must not assume five pages.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private PriteTra.UI.DbcTextBox MKBTextBox;
		private PriteTra.UI.DbcTextBox DATOUTTextBox;
		private PriteTra.UI.DbcTextBox DATINTextBox;
		private PriteTra.UI.DbcTextBox KODTextBox;
		private PriteTra.UI.DbcTextBox EXTRAtextBox;
		private PriteTra.UI.DbcTextBox FINtextBox;
		private PriteTra.UI.DbcTextBox DNEVtextBox;
		private PriteTra.UI.DbcTextBox PROFKtextBox;
		private PriteTra.UI.DbcTextBox PRIGtextBox;
		private PriteTra.UI.DbcTextBox STOTextBox;
		private PriteTra.UI.DbcTextBox OPLDTextBox;
		private PriteTra.UI.DbcTextBox FACTTextBox;
		private PriteTra.UI.DbcTextBox SROKTextBox;
		private PriteTra.UI.DbcTextBox STOOTextBox;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label20;
		private PriteTra.UI.DbcTextBox DTYPETextBox;
		private PriteTra.UI.DbcTextBox MKB1TextBox;
		private PriteTra.UI.DbcTextBox DATP1TextBox;
		private PriteTra.UI.DbcTextBox DATP0TextBox;
		private System.Windows.Forms.LinkLabel PatientLinkLabel;
		private System.Windows.Forms.LinkLabel MovementResultLinkLabel;
		private System.Windows.Forms.LinkLabel EmergencyEventLinkLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// The only bound control given ForceEditable; all the text boxes have ForceReadOnly set to
		/// true.
		/// </summary>
		private PriteTra.UI.DbcCheckBox ReestrHasFixedCheckBox;
		private PriteTra.UI.DbcTextBox FormulaTextBox;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// Removed in RefreshData when the item has no records in HospitalReestrDopusls.
		/// </summary>
		private System.Windows.Forms.TabPage DUslTabPage;
		private PriteTra.UI.DbcListView2 DUslistView;
		/// <summary>
		/// Removed in RefreshData when HospitalReestrReanims is empty.
		/// </summary>
		private System.Windows.Forms.TabPage ReanTabPage;
		private PriteTra.UI.DbcListView2 ReanimListView;
		/// <summary>
		/// Removed in RefreshData when HospitalReestrRVmps is empty.
		/// </summary>
		private System.Windows.Forms.TabPage DopVmpTabPage;
		private PriteTra.UI.DbcListView2 DopVmpListView;

        #region Свойства

        /// <summary>
        /// A plain cast, so it throws InvalidCastException if the form is bound to another object
        /// type, and yields null if DataObjectAtPath is null; every handler below dereferences it
        /// without a check.
        /// </summary>
        private HOSPITAL_REESTR_ITEM RegItem
		{
			get { return (HOSPITAL_REESTR_ITEM)DataObjectAtPath; }
		}

		#endregion

		/// <summary>
		/// Only builds the controls; data paths are assigned in CustomInitControls, not here.
		/// </summary>
		public HospitalReestrItemForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		#region Переопределяемые методы

		/// <summary>
		/// Each control gets its path right before Connect, so the pair stays together; a control
		/// added without Connect is not registered with the form.
		/// </summary>
		protected override void CustomInitControls()
		{
			// A two-segment Path first follows the sipHospitalReestrMain reference from the item,
			// then reads the attribute on the referenced object; the four header fields are read
			// this way rather than from the item itself.
			NumberTextBox.SetDataPath(new Path(
				HOSPITAL_REESTR_ITEM.sipHospitalReestrMain, HOSPITAL_REESTR_MAIN.siaNumber));
			this.Connect(NumberTextBox);
			DateTextBox.SetDataPath(new Path(
				HOSPITAL_REESTR_ITEM.sipHospitalReestrMain, HOSPITAL_REESTR.siaMakeDate));
			this.Connect(DateTextBox);
			DateBeginTextBox.SetDataPath(new Path(
				HOSPITAL_REESTR_ITEM.sipHospitalReestrMain, HOSPITAL_REESTR_MAIN.siaDateBegin));
			this.Connect(DateBeginTextBox);
			DateEndTextBox.SetDataPath(new Path(
				HOSPITAL_REESTR_ITEM.sipHospitalReestrMain, HOSPITAL_REESTR_MAIN.siaDateEnd));
			this.Connect(DateEndTextBox);

			// From here on the single-attribute paths read directly from the item: name parts,
			// birth date, sex, document, policy, address parts and the other patient fields on the
			// first tab.
			PatientFTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaFAM);
			this.Connect(PatientFTextBox);
			PatientITextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaNAME);
			this.Connect(PatientITextBox);
			PatientOTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaOTCH);
			this.Connect(PatientOTextBox);
			PatientBirthdayTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaDROD);
			this.Connect(PatientBirthdayTextBox);
			PatientSexTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaPOL);
			this.Connect(PatientSexTextBox);
			PatientDocTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaNOM_DOC);
			this.Connect(PatientDocTextBox);
			PatientPolicyTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaPOLIS);
			this.Connect(PatientPolicyTextBox);
			KODADRTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaKODADR);
			this.Connect(KODADRTextBox);
			RANPTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaRA_NP);
			this.Connect(RANPTextBox);
			STREETTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaSTREET);
			this.Connect(STREETTextBox);
			HOUSETextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaHOUSE);
			this.Connect(HOUSETextBox);
			HOUSELETTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaHOUSELET);
			this.Connect(HOUSELETTextBox);
			BLOCKTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaBLOCK);
			this.Connect(BLOCKTextBox);
			FLATTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaFLAT);
			this.Connect(FLATTextBox);
			FLATLETTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaFLATLET);
			this.Connect(FLATLETTextBox);
			RABOTATextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaRABOTA);
			this.Connect(RABOTATextBox);
			NAPRAVTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaNAPRAV);
			this.Connect(NAPRAVTextBox);
			PLANTTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaPLANT);
			this.Connect(PLANTTextBox);
			STRAHORTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaSTRAH_OR);
			this.Connect(STRAHORTextBox);
			SOCTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaSOC);
			this.Connect(SOCTextBox);

			// Treatment-tab fields, also read straight from the item, ending with the fixed flag
			// and the calculation formula text.
			DATINTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaDATIN);
			this.Connect(DATINTextBox);
			DATOUTTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaDATOUT);
			this.Connect(DATOUTTextBox);
			MKBTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaMKB);
			this.Connect(MKBTextBox);
			KODTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaKOD);
			this.Connect(KODTextBox);
			STOOTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaSTOO);
			this.Connect(STOOTextBox);
			STOTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaSTO);
			this.Connect(STOTextBox);
			SROKTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaSROK);
			this.Connect(SROKTextBox);
			FACTTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaFAKT);
			this.Connect(FACTTextBox);
			OPLDTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaOPLD);
			this.Connect(OPLDTextBox);
			MKB1TextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaMKB1);
			this.Connect(MKB1TextBox);
			DTYPETextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaD_TYPE);
			this.Connect(DTYPETextBox);
			DATP0TextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaDAT_P0);
			this.Connect(DATP0TextBox);
			DATP1TextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaDAT_P1);
			this.Connect(DATP1TextBox);
			EXTRAtextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaEXTRA);
			this.Connect(EXTRAtextBox);
			FINtextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaFIN);
			this.Connect(FINtextBox);
			PRIGtextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaPRI_G);
			this.Connect(PRIGtextBox);
			PROFKtextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaPROFK);
			this.Connect(PROFKtextBox);
			DNEVtextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaDNEV);
			this.Connect(DNEVtextBox);
			ReestrHasFixedCheckBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaReestrHasFixed);
			this.Connect(ReestrHasFixedCheckBox);
			FormulaTextBox.SetDataPath(HOSPITAL_REESTR_ITEM.siaFormula);
			this.Connect(FormulaTextBox);

			// The lists bind to child collections wrapped in a Path; RefreshData checks the same
			// three collections by Count to decide which tabs stay.
			DUslistView.SetDataPath(new Path(HOSPITAL_REESTR_ITEM.sicHospitalReestrDopusls));
			this.Connect(DUslistView);
			ReanimListView.SetDataPath(new Path(HOSPITAL_REESTR_ITEM.sicHospitalReestrReanims));
			this.Connect(ReanimListView);
			DopVmpListView.SetDataPath(new Path(HOSPITAL_REESTR_ITEM.sicHospitalReestrRVmps));
			this.Connect(DopVmpListView);
		}

		/// <summary>
		/// Adds the registry reference to whatever the base class requires and returns the same
		/// collection instance the base gave.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);

			result.Add(HOSPITAL_REESTR_ITEM.sipHospitalReestr);

			return result;
		}

		public override void RefreshData()
		{
			// The Contains check lets RefreshData run many times: after the first removal the
			// condition is false and Remove is not called again. Nothing here adds a page back, so
			// a tab removed once stays hidden for the life of the form even if its collection
			// later fills.
			if (RegItem.HospitalReestrDopusls.Count == 0 && tabControl1.Contains(DUslTabPage))
			{
				tabControl1.TabPages.Remove(DUslTabPage);
			}
			if (RegItem.HospitalReestrReanims.Count == 0 && tabControl1.Contains(ReanTabPage))
			{
				tabControl1.TabPages.Remove(ReanTabPage);
			}
			// Example: with 0 extra services, 2 reanimations and 0 extra records, only the two
			// info pages and the reanimation page remain.
			if (RegItem.HospitalReestrRVmps.Count == 0 && tabControl1.Contains(DopVmpTabPage))
			{
				tabControl1.TabPages.Remove(DopVmpTabPage);
			}

			// Called after the pages are pruned, so the base refresh runs against the final set of
			// tabs.
			base.RefreshData();
		}

		#endregion
		#region Обработчики событий

		private void PatientLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// FetchAttributes is replaced rather than added to, so paths left from an earlier
				// click or fetch are dropped before this Fetch.
				RegItem.FetchAttributes = new PathsCollection();

				// One path walks item to EmergencyEvent to AmbulanceCard, so a single Fetch loads
				// both levels needed on the next lines.
				RegItem.FetchAttributes.Add(new Path(
					HOSPITAL_REESTR_ITEM.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard)); 
				RegItem.Fetch(false);
				// If EmergencyEvent or AmbulanceCard is null, the NullReferenceException lands in
				// the catch below and no form opens.
				OpenFormProcess.OpenModal(RegItem.EmergencyEvent.AmbulanceCard.GetTheSame(), "operator");
			}
			catch (Exception exc)
			{
                // Any failure in fetch or open is handed to ExceptionHandler instead of escaping
                // the click event.
                ExceptionHandler.Catch(exc);
			}
		}
		
		/// <summary>
		/// Fetches the same two-level path as the patient link but opens the emergency event
		/// itself, with the "hospital" argument instead of "operator".
		/// </summary>
		private void EmergencyEventLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Builds the fetch list through the PathsCollection constructor; the effect
				// matches the two-step setup in the patient handler.
				RegItem.FetchAttributes = new PathsCollection(new Path(HOSPITAL_REESTR_ITEM.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard));
				RegItem.Fetch(false);
				OpenFormProcess.OpenModal(RegItem.EmergencyEvent.GetTheSame(), "hospital");
			}
			catch (Exception exc)
			{
                ExceptionHandler.Catch(exc);
			}
		}
		
		/// <summary>
		/// Loads only the MovementResult reference, one level deep, and opens it with no second
		/// argument.
		/// </summary>
		private void MovementResultLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				RegItem.FetchAttributes = new PathsCollection(
					new Path(HOSPITAL_REESTR_ITEM.sipMovementResult));
				RegItem.Fetch(false);
				// A null MovementResult throws here and is caught below, so no form opens.
				OpenFormProcess.OpenModal(RegItem.MovementResult.GetTheSame());
			}
			catch (Exception exc)
			{
                ExceptionHandler.Catch(exc);
			}
		}
        
		#endregion
		#region Автоматически сгенерированный код

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit Dispose (disposing true);
			// base.Dispose runs in both cases.
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HospitalReestrItemForm));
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
            this.HOUSELETTextBox = new PriteTra.UI.DbcTextBox();
            this.BLOCKTextBox = new PriteTra.UI.DbcTextBox();
            this.FLATTextBox = new PriteTra.UI.DbcTextBox();
            this.FLATLETTextBox = new PriteTra.UI.DbcTextBox();
            this.RABOTATextBox = new PriteTra.UI.DbcTextBox();
            this.NAPRAVTextBox = new PriteTra.UI.DbcTextBox();
            this.PLANTTextBox = new PriteTra.UI.DbcTextBox();
            this.STRAHORTextBox = new PriteTra.UI.DbcTextBox();
            this.SOCTextBox = new PriteTra.UI.DbcTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.FormulaTextBox = new PriteTra.UI.DbcTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.DTYPETextBox = new PriteTra.UI.DbcTextBox();
            this.MKB1TextBox = new PriteTra.UI.DbcTextBox();
            this.FINtextBox = new PriteTra.UI.DbcTextBox();
            this.DNEVtextBox = new PriteTra.UI.DbcTextBox();
            this.PROFKtextBox = new PriteTra.UI.DbcTextBox();
            this.PRIGtextBox = new PriteTra.UI.DbcTextBox();
            this.EXTRAtextBox = new PriteTra.UI.DbcTextBox();
            this.DATP1TextBox = new PriteTra.UI.DbcTextBox();
            this.DATOUTTextBox = new PriteTra.UI.DbcTextBox();
            this.DATP0TextBox = new PriteTra.UI.DbcTextBox();
            this.DATINTextBox = new PriteTra.UI.DbcTextBox();
            this.KODTextBox = new PriteTra.UI.DbcTextBox();
            this.STOTextBox = new PriteTra.UI.DbcTextBox();
            this.OPLDTextBox = new PriteTra.UI.DbcTextBox();
            this.FACTTextBox = new PriteTra.UI.DbcTextBox();
            this.SROKTextBox = new PriteTra.UI.DbcTextBox();
            this.STOOTextBox = new PriteTra.UI.DbcTextBox();
            this.MKBTextBox = new PriteTra.UI.DbcTextBox();
            this.DUslTabPage = new System.Windows.Forms.TabPage();
            this.DUslistView = new PriteTra.UI.DbcListView2();
            this.PatientLinkLabel = new System.Windows.Forms.LinkLabel();
            this.MovementResultLinkLabel = new System.Windows.Forms.LinkLabel();
            this.EmergencyEventLinkLabel = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ReestrHasFixedCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ReanTabPage = new System.Windows.Forms.TabPage();
            this.ReanimListView = new PriteTra.UI.DbcListView2();
            this.DopVmpTabPage = new System.Windows.Forms.TabPage();
            this.DopVmpListView = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.DUslTabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.ReanTabPage.SuspendLayout();
            this.DopVmpTabPage.SuspendLayout();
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
            this.PatientDocTextBox.Location = new System.Drawing.Point(209, 110);
            this.PatientDocTextBox.Name = "PatientDocTextBox";
            this.PatientDocTextBox.ParentControl = null;
            this.PatientDocTextBox.Size = new System.Drawing.Size(307, 20);
            this.PatientDocTextBox.TabIndex = 17;
            // 
            // DateEndTextBox
            // 
            this.DateEndTextBox.ForceReadOnly = true;
            this.DateEndTextBox.Location = new System.Drawing.Point(413, 32);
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
            this.DateTextBox.Location = new System.Drawing.Point(413, 6);
            this.DateTextBox.Name = "DateTextBox";
            this.DateTextBox.ParentControl = null;
            this.DateTextBox.Size = new System.Drawing.Size(103, 20);
            this.DateTextBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(324, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Дата форм.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(353, 35);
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
            this.PatientSexTextBox.Location = new System.Drawing.Point(413, 84);
            this.PatientSexTextBox.Name = "PatientSexTextBox";
            this.PatientSexTextBox.ParentControl = null;
            this.PatientSexTextBox.Size = new System.Drawing.Size(103, 20);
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
            this.label8.Location = new System.Drawing.Point(330, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Пол";
            // 
            // PatientPolicyTextBox
            // 
            this.PatientPolicyTextBox.ForceReadOnly = true;
            this.PatientPolicyTextBox.Location = new System.Drawing.Point(209, 136);
            this.PatientPolicyTextBox.Name = "PatientPolicyTextBox";
            this.PatientPolicyTextBox.ParentControl = null;
            this.PatientPolicyTextBox.Size = new System.Drawing.Size(307, 20);
            this.PatientPolicyTextBox.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 113);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 13);
            this.label10.TabIndex = 16;
            this.label10.Text = "Документ";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 139);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 13);
            this.label11.TabIndex = 18;
            this.label11.Text = "Полис";
            // 
            // PatientITextBox
            // 
            this.PatientITextBox.ForceReadOnly = true;
            this.PatientITextBox.Location = new System.Drawing.Point(311, 58);
            this.PatientITextBox.Name = "PatientITextBox";
            this.PatientITextBox.ParentControl = null;
            this.PatientITextBox.Size = new System.Drawing.Size(103, 20);
            this.PatientITextBox.TabIndex = 10;
            // 
            // PatientOTextBox
            // 
            this.PatientOTextBox.ForceReadOnly = true;
            this.PatientOTextBox.Location = new System.Drawing.Point(413, 58);
            this.PatientOTextBox.Name = "PatientOTextBox";
            this.PatientOTextBox.ParentControl = null;
            this.PatientOTextBox.Size = new System.Drawing.Size(103, 20);
            this.PatientOTextBox.TabIndex = 11;
            // 
            // KODADRTextBox
            // 
            this.KODADRTextBox.ForceReadOnly = true;
            this.KODADRTextBox.Location = new System.Drawing.Point(209, 162);
            this.KODADRTextBox.Name = "KODADRTextBox";
            this.KODADRTextBox.ParentControl = null;
            this.KODADRTextBox.Size = new System.Drawing.Size(307, 20);
            this.KODADRTextBox.TabIndex = 21;
            // 
            // RANPTextBox
            // 
            this.RANPTextBox.ForceReadOnly = true;
            this.RANPTextBox.Location = new System.Drawing.Point(209, 188);
            this.RANPTextBox.Name = "RANPTextBox";
            this.RANPTextBox.ParentControl = null;
            this.RANPTextBox.Size = new System.Drawing.Size(307, 20);
            this.RANPTextBox.TabIndex = 23;
            // 
            // STREETTextBox
            // 
            this.STREETTextBox.ForceReadOnly = true;
            this.STREETTextBox.Location = new System.Drawing.Point(209, 214);
            this.STREETTextBox.Name = "STREETTextBox";
            this.STREETTextBox.ParentControl = null;
            this.STREETTextBox.Size = new System.Drawing.Size(307, 20);
            this.STREETTextBox.TabIndex = 25;
            // 
            // HOUSETextBox
            // 
            this.HOUSETextBox.ForceReadOnly = true;
            this.HOUSETextBox.Location = new System.Drawing.Point(209, 240);
            this.HOUSETextBox.Name = "HOUSETextBox";
            this.HOUSETextBox.ParentControl = null;
            this.HOUSETextBox.Size = new System.Drawing.Size(53, 20);
            this.HOUSETextBox.TabIndex = 27;
            // 
            // HOUSELETTextBox
            // 
            this.HOUSELETTextBox.ForceReadOnly = true;
            this.HOUSELETTextBox.Location = new System.Drawing.Point(268, 240);
            this.HOUSELETTextBox.Name = "HOUSELETTextBox";
            this.HOUSELETTextBox.ParentControl = null;
            this.HOUSELETTextBox.Size = new System.Drawing.Size(53, 20);
            this.HOUSELETTextBox.TabIndex = 28;
            // 
            // BLOCKTextBox
            // 
            this.BLOCKTextBox.ForceReadOnly = true;
            this.BLOCKTextBox.Location = new System.Drawing.Point(327, 240);
            this.BLOCKTextBox.Name = "BLOCKTextBox";
            this.BLOCKTextBox.ParentControl = null;
            this.BLOCKTextBox.Size = new System.Drawing.Size(53, 20);
            this.BLOCKTextBox.TabIndex = 29;
            // 
            // FLATTextBox
            // 
            this.FLATTextBox.ForceReadOnly = true;
            this.FLATTextBox.Location = new System.Drawing.Point(386, 240);
            this.FLATTextBox.Name = "FLATTextBox";
            this.FLATTextBox.ParentControl = null;
            this.FLATTextBox.Size = new System.Drawing.Size(65, 20);
            this.FLATTextBox.TabIndex = 30;
            // 
            // FLATLETTextBox
            // 
            this.FLATLETTextBox.ForceReadOnly = true;
            this.FLATLETTextBox.Location = new System.Drawing.Point(457, 240);
            this.FLATLETTextBox.Name = "FLATLETTextBox";
            this.FLATLETTextBox.ParentControl = null;
            this.FLATLETTextBox.Size = new System.Drawing.Size(59, 20);
            this.FLATLETTextBox.TabIndex = 31;
            // 
            // RABOTATextBox
            // 
            this.RABOTATextBox.ForceReadOnly = true;
            this.RABOTATextBox.Location = new System.Drawing.Point(209, 266);
            this.RABOTATextBox.Multiline = true;
            this.RABOTATextBox.Name = "RABOTATextBox";
            this.RABOTATextBox.ParentControl = null;
            this.RABOTATextBox.Size = new System.Drawing.Size(307, 43);
            this.RABOTATextBox.TabIndex = 33;
            // 
            // NAPRAVTextBox
            // 
            this.NAPRAVTextBox.ForceReadOnly = true;
            this.NAPRAVTextBox.Location = new System.Drawing.Point(209, 315);
            this.NAPRAVTextBox.Name = "NAPRAVTextBox";
            this.NAPRAVTextBox.ParentControl = null;
            this.NAPRAVTextBox.Size = new System.Drawing.Size(53, 20);
            this.NAPRAVTextBox.TabIndex = 35;
            // 
            // PLANTTextBox
            // 
            this.PLANTTextBox.ForceReadOnly = true;
            this.PLANTTextBox.Location = new System.Drawing.Point(268, 315);
            this.PLANTTextBox.Name = "PLANTTextBox";
            this.PLANTTextBox.ParentControl = null;
            this.PLANTTextBox.Size = new System.Drawing.Size(53, 20);
            this.PLANTTextBox.TabIndex = 36;
            // 
            // STRAHORTextBox
            // 
            this.STRAHORTextBox.ForceReadOnly = true;
            this.STRAHORTextBox.Location = new System.Drawing.Point(209, 341);
            this.STRAHORTextBox.Multiline = true;
            this.STRAHORTextBox.Name = "STRAHORTextBox";
            this.STRAHORTextBox.ParentControl = null;
            this.STRAHORTextBox.Size = new System.Drawing.Size(307, 43);
            this.STRAHORTextBox.TabIndex = 38;
            // 
            // SOCTextBox
            // 
            this.SOCTextBox.ForceReadOnly = true;
            this.SOCTextBox.Location = new System.Drawing.Point(209, 390);
            this.SOCTextBox.Name = "SOCTextBox";
            this.SOCTextBox.ParentControl = null;
            this.SOCTextBox.Size = new System.Drawing.Size(307, 20);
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
            this.tabControl1.Size = new System.Drawing.Size(535, 471);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.PatientPolicyTextBox);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.FLATLETTextBox);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.FLATTextBox);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.BLOCKTextBox);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.HOUSELETTextBox);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.HOUSETextBox);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.STRAHORTextBox);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.RABOTATextBox);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.PLANTTextBox);
            this.tabPage1.Controls.Add(this.NumberTextBox);
            this.tabPage1.Controls.Add(this.NAPRAVTextBox);
            this.tabPage1.Controls.Add(this.DateTextBox);
            this.tabPage1.Controls.Add(this.SOCTextBox);
            this.tabPage1.Controls.Add(this.DateBeginTextBox);
            this.tabPage1.Controls.Add(this.STREETTextBox);
            this.tabPage1.Controls.Add(this.DateEndTextBox);
            this.tabPage1.Controls.Add(this.RANPTextBox);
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
            this.tabPage1.Size = new System.Drawing.Size(527, 445);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Сведения о пациенте";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(131, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Код населенного пункта";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 243);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(193, 13);
            this.label15.TabIndex = 26;
            this.label15.Text = "Дом/Литера/Корпус/Квартира/Лит.";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 344);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(148, 13);
            this.label18.TabIndex = 37;
            this.label18.Text = "Наименование СМО вне РТ";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 319);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(146, 13);
            this.label17.TabIndex = 34;
            this.label17.Text = "Код направления/Код МО";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 394);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(106, 13);
            this.label19.TabIndex = 39;
            this.label19.Text = "Социальный статус";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 269);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(103, 13);
            this.label16.TabIndex = 32;
            this.label16.Text = "Сведения о работе";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 217);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(39, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = "Улица";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 191);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(102, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "Населенный пункт";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 191);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(102, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Населенный пункт";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.FormulaTextBox);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label31);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.DTYPETextBox);
            this.tabPage2.Controls.Add(this.MKB1TextBox);
            this.tabPage2.Controls.Add(this.FINtextBox);
            this.tabPage2.Controls.Add(this.DNEVtextBox);
            this.tabPage2.Controls.Add(this.PROFKtextBox);
            this.tabPage2.Controls.Add(this.PRIGtextBox);
            this.tabPage2.Controls.Add(this.EXTRAtextBox);
            this.tabPage2.Controls.Add(this.DATP1TextBox);
            this.tabPage2.Controls.Add(this.DATOUTTextBox);
            this.tabPage2.Controls.Add(this.DATP0TextBox);
            this.tabPage2.Controls.Add(this.DATINTextBox);
            this.tabPage2.Controls.Add(this.KODTextBox);
            this.tabPage2.Controls.Add(this.STOTextBox);
            this.tabPage2.Controls.Add(this.OPLDTextBox);
            this.tabPage2.Controls.Add(this.FACTTextBox);
            this.tabPage2.Controls.Add(this.SROKTextBox);
            this.tabPage2.Controls.Add(this.STOOTextBox);
            this.tabPage2.Controls.Add(this.MKBTextBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(527, 445);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Сведения о проведенном лечении";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // FormulaTextBox
            // 
            this.FormulaTextBox.ForceReadOnly = true;
            this.FormulaTextBox.Location = new System.Drawing.Point(209, 319);
            this.FormulaTextBox.Multiline = true;
            this.FormulaTextBox.Name = "FormulaTextBox";
            this.FormulaTextBox.ParentControl = null;
            this.FormulaTextBox.Size = new System.Drawing.Size(306, 120);
            this.FormulaTextBox.TabIndex = 31;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 371);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 13);
            this.label9.TabIndex = 30;
            this.label9.Text = "Формула рассчета";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 296);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(178, 13);
            this.label31.TabIndex = 27;
            this.label31.Text = "Дата поступления/Дата выписки";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 270);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(141, 13);
            this.label30.TabIndex = 25;
            this.label30.Text = "Признак \"Особый случай\"";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 244);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(156, 13);
            this.label29.TabIndex = 23;
            this.label29.Text = "Сопутствующее заболевание";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 218);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(187, 13);
            this.label28.TabIndex = 19;
            this.label28.Text = "Срок по МЭС/Факт/Оплачено дней";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 192);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(88, 13);
            this.label27.TabIndex = 17;
            this.label27.Text = "Вид стационара";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 166);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(86, 13);
            this.label26.TabIndex = 15;
            this.label26.Text = "Профиль койки";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 140);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(135, 13);
            this.label25.TabIndex = 13;
            this.label25.Text = "Причина госпитализации";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 114);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(156, 13);
            this.label24.TabIndex = 10;
            this.label24.Text = "Стоимость лечения/К оплате";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 88);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(123, 13);
            this.label23.TabIndex = 8;
            this.label23.Text = "Исход госпитализации";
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
            // DTYPETextBox
            // 
            this.DTYPETextBox.ForceReadOnly = true;
            this.DTYPETextBox.Location = new System.Drawing.Point(209, 267);
            this.DTYPETextBox.Name = "DTYPETextBox";
            this.DTYPETextBox.ParentControl = null;
            this.DTYPETextBox.Size = new System.Drawing.Size(307, 20);
            this.DTYPETextBox.TabIndex = 26;
            // 
            // MKB1TextBox
            // 
            this.MKB1TextBox.ForceReadOnly = true;
            this.MKB1TextBox.Location = new System.Drawing.Point(209, 241);
            this.MKB1TextBox.Name = "MKB1TextBox";
            this.MKB1TextBox.ParentControl = null;
            this.MKB1TextBox.Size = new System.Drawing.Size(126, 20);
            this.MKB1TextBox.TabIndex = 24;
            // 
            // FINtextBox
            // 
            this.FINtextBox.ForceReadOnly = true;
            this.FINtextBox.Location = new System.Drawing.Point(209, 85);
            this.FINtextBox.Name = "FINtextBox";
            this.FINtextBox.ParentControl = null;
            this.FINtextBox.Size = new System.Drawing.Size(307, 20);
            this.FINtextBox.TabIndex = 9;
            // 
            // DNEVtextBox
            // 
            this.DNEVtextBox.ForceReadOnly = true;
            this.DNEVtextBox.Location = new System.Drawing.Point(209, 189);
            this.DNEVtextBox.Name = "DNEVtextBox";
            this.DNEVtextBox.ParentControl = null;
            this.DNEVtextBox.Size = new System.Drawing.Size(307, 20);
            this.DNEVtextBox.TabIndex = 18;
            // 
            // PROFKtextBox
            // 
            this.PROFKtextBox.ForceReadOnly = true;
            this.PROFKtextBox.Location = new System.Drawing.Point(209, 163);
            this.PROFKtextBox.Name = "PROFKtextBox";
            this.PROFKtextBox.ParentControl = null;
            this.PROFKtextBox.Size = new System.Drawing.Size(307, 20);
            this.PROFKtextBox.TabIndex = 16;
            // 
            // PRIGtextBox
            // 
            this.PRIGtextBox.ForceReadOnly = true;
            this.PRIGtextBox.Location = new System.Drawing.Point(209, 137);
            this.PRIGtextBox.Name = "PRIGtextBox";
            this.PRIGtextBox.ParentControl = null;
            this.PRIGtextBox.Size = new System.Drawing.Size(307, 20);
            this.PRIGtextBox.TabIndex = 14;
            // 
            // EXTRAtextBox
            // 
            this.EXTRAtextBox.ForceReadOnly = true;
            this.EXTRAtextBox.Location = new System.Drawing.Point(209, 59);
            this.EXTRAtextBox.Name = "EXTRAtextBox";
            this.EXTRAtextBox.ParentControl = null;
            this.EXTRAtextBox.Size = new System.Drawing.Size(307, 20);
            this.EXTRAtextBox.TabIndex = 7;
            // 
            // DATP1TextBox
            // 
            this.DATP1TextBox.ForceReadOnly = true;
            this.DATP1TextBox.Location = new System.Drawing.Point(390, 293);
            this.DATP1TextBox.Name = "DATP1TextBox";
            this.DATP1TextBox.ParentControl = null;
            this.DATP1TextBox.Size = new System.Drawing.Size(125, 20);
            this.DATP1TextBox.TabIndex = 29;
            // 
            // DATOUTTextBox
            // 
            this.DATOUTTextBox.ForceReadOnly = true;
            this.DATOUTTextBox.Location = new System.Drawing.Point(391, 6);
            this.DATOUTTextBox.Name = "DATOUTTextBox";
            this.DATOUTTextBox.ParentControl = null;
            this.DATOUTTextBox.Size = new System.Drawing.Size(125, 20);
            this.DATOUTTextBox.TabIndex = 2;
            // 
            // DATP0TextBox
            // 
            this.DATP0TextBox.ForceReadOnly = true;
            this.DATP0TextBox.Location = new System.Drawing.Point(209, 293);
            this.DATP0TextBox.Name = "DATP0TextBox";
            this.DATP0TextBox.ParentControl = null;
            this.DATP0TextBox.Size = new System.Drawing.Size(126, 20);
            this.DATP0TextBox.TabIndex = 28;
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
            this.KODTextBox.Location = new System.Drawing.Point(390, 32);
            this.KODTextBox.Name = "KODTextBox";
            this.KODTextBox.ParentControl = null;
            this.KODTextBox.Size = new System.Drawing.Size(126, 20);
            this.KODTextBox.TabIndex = 5;
            // 
            // STOTextBox
            // 
            this.STOTextBox.ForceReadOnly = true;
            this.STOTextBox.Location = new System.Drawing.Point(390, 111);
            this.STOTextBox.Name = "STOTextBox";
            this.STOTextBox.ParentControl = null;
            this.STOTextBox.Size = new System.Drawing.Size(126, 20);
            this.STOTextBox.TabIndex = 12;
            // 
            // OPLDTextBox
            // 
            this.OPLDTextBox.ForceReadOnly = true;
            this.OPLDTextBox.Location = new System.Drawing.Point(422, 215);
            this.OPLDTextBox.Name = "OPLDTextBox";
            this.OPLDTextBox.ParentControl = null;
            this.OPLDTextBox.Size = new System.Drawing.Size(94, 20);
            this.OPLDTextBox.TabIndex = 22;
            // 
            // FACTTextBox
            // 
            this.FACTTextBox.ForceReadOnly = true;
            this.FACTTextBox.Location = new System.Drawing.Point(315, 215);
            this.FACTTextBox.Name = "FACTTextBox";
            this.FACTTextBox.ParentControl = null;
            this.FACTTextBox.Size = new System.Drawing.Size(89, 20);
            this.FACTTextBox.TabIndex = 21;
            // 
            // SROKTextBox
            // 
            this.SROKTextBox.ForceReadOnly = true;
            this.SROKTextBox.Location = new System.Drawing.Point(209, 215);
            this.SROKTextBox.Name = "SROKTextBox";
            this.SROKTextBox.ParentControl = null;
            this.SROKTextBox.Size = new System.Drawing.Size(86, 20);
            this.SROKTextBox.TabIndex = 20;
            // 
            // STOOTextBox
            // 
            this.STOOTextBox.ForceReadOnly = true;
            this.STOOTextBox.Location = new System.Drawing.Point(209, 111);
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
            this.DUslTabPage.Size = new System.Drawing.Size(527, 445);
            this.DUslTabPage.TabIndex = 2;
            this.DUslTabPage.Text = "Доп. услуги";
            this.DUslTabPage.UseVisualStyleBackColor = true;
            // 
            // DUslistView
            // 
            this.DUslistView.CanAddObjects = false;
            this.DUslistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DUslistView.FetchConnected = PriteTra.UI.FetchConnectedBehaviour.Never;
            this.DUslistView.ForceReadOnly = false;
            this.DUslistView.FullRowSelect = true;
            this.DUslistView.GridLines = true;
            this.DUslistView.HideSelection = false;
            this.DUslistView.ListContext = "ChildList";
            this.DUslistView.Location = new System.Drawing.Point(0, 0);
            this.DUslistView.Name = "DUslistView";
            this.DUslistView.ParentControl = null;
            this.DUslistView.SelectedObject = null;
            this.DUslistView.Size = new System.Drawing.Size(527, 445);
            this.DUslistView.TabIndex = 1;
            this.DUslistView.UseCompatibleStateImageBehavior = false;
            this.DUslistView.View = System.Windows.Forms.View.Details;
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
            this.groupBox1.Size = new System.Drawing.Size(551, 497);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Данные элемента счета-реестра";
            // 
            // ReestrHasFixedCheckBox
            // 
            this.ReestrHasFixedCheckBox.AutoSize = true;
            this.ReestrHasFixedCheckBox.ForceEditable = true;
            this.ReestrHasFixedCheckBox.Location = new System.Drawing.Point(457, 17);
            this.ReestrHasFixedCheckBox.Name = "ReestrHasFixedCheckBox";
            this.ReestrHasFixedCheckBox.ParentControl = null;
            this.ReestrHasFixedCheckBox.Size = new System.Drawing.Size(88, 17);
            this.ReestrHasFixedCheckBox.TabIndex = 124;
            this.ReestrHasFixedCheckBox.Text = "Исправлено";
            this.ReestrHasFixedCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ReestrHasFixedCheckBox);
            this.groupBox2.Controls.Add(this.PatientLinkLabel);
            this.groupBox2.Controls.Add(this.EmergencyEventLinkLabel);
            this.groupBox2.Controls.Add(this.MovementResultLinkLabel);
            this.groupBox2.Location = new System.Drawing.Point(3, 506);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(551, 45);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ссылки реестра на формы";
            // 
            // ReanTabPage
            // 
            this.ReanTabPage.Controls.Add(this.ReanimListView);
            this.ReanTabPage.Location = new System.Drawing.Point(4, 22);
            this.ReanTabPage.Name = "ReanTabPage";
            this.ReanTabPage.Size = new System.Drawing.Size(527, 445);
            this.ReanTabPage.TabIndex = 3;
            this.ReanTabPage.Text = "Реанимации";
            this.ReanTabPage.UseVisualStyleBackColor = true;
            // 
            // ReanimListView
            // 
            this.ReanimListView.CanAddObjects = false;
            this.ReanimListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReanimListView.FetchConnected = PriteTra.UI.FetchConnectedBehaviour.Never;
            this.ReanimListView.ForceReadOnly = false;
            this.ReanimListView.FullRowSelect = true;
            this.ReanimListView.GridLines = true;
            this.ReanimListView.HideSelection = false;
            this.ReanimListView.ListContext = "ChildList";
            this.ReanimListView.Location = new System.Drawing.Point(0, 0);
            this.ReanimListView.Name = "ReanimListView";
            this.ReanimListView.ParentControl = null;
            this.ReanimListView.SelectedObject = null;
            this.ReanimListView.Size = new System.Drawing.Size(527, 445);
            this.ReanimListView.TabIndex = 2;
            this.ReanimListView.UseCompatibleStateImageBehavior = false;
            this.ReanimListView.View = System.Windows.Forms.View.Details;
            // 
            // DopVmpTabPage
            // 
            this.DopVmpTabPage.Controls.Add(this.DopVmpListView);
            this.DopVmpTabPage.Location = new System.Drawing.Point(4, 22);
            this.DopVmpTabPage.Name = "DopVmpTabPage";
            this.DopVmpTabPage.Size = new System.Drawing.Size(527, 445);
            this.DopVmpTabPage.TabIndex = 4;
            this.DopVmpTabPage.Text = "Доп. вмп";
            this.DopVmpTabPage.UseVisualStyleBackColor = true;
            // 
            // DopVmpListView
            // 
            this.DopVmpListView.CanAddObjects = false;
            this.DopVmpListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DopVmpListView.FetchConnected = PriteTra.UI.FetchConnectedBehaviour.Never;
            this.DopVmpListView.ForceReadOnly = false;
            this.DopVmpListView.FullRowSelect = true;
            this.DopVmpListView.GridLines = true;
            this.DopVmpListView.HideSelection = false;
            this.DopVmpListView.ListContext = "ChildList";
            this.DopVmpListView.Location = new System.Drawing.Point(0, 0);
            this.DopVmpListView.Name = "DopVmpListView";
            this.DopVmpListView.ParentControl = null;
            this.DopVmpListView.SelectedObject = null;
            this.DopVmpListView.Size = new System.Drawing.Size(527, 445);
            this.DopVmpListView.TabIndex = 3;
            this.DopVmpListView.UseCompatibleStateImageBehavior = false;
            this.DopVmpListView.View = System.Windows.Forms.View.Details;
            // 
            // HospitalReestrItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "HospitalReestrItemForm";
            this.Size = new System.Drawing.Size(557, 558);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.DUslTabPage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ReanTabPage.ResumeLayout(false);
            this.DopVmpTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
