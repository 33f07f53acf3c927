/*
 * Binds a CDA_ONKO_DGN record, reached through DataObjectAtPath, to the form's controls and keeps
 * its linked reference values consistent with one another. CustomInitControls attaches each
 * control to one attribute, link or child collection of the record. GetRequiredAttributes asks for
 * the codes and IDs that the event handlers read. The OnSelecting handlers rebuild picker filters
 * from whatever is already chosen on the record, so the choices narrow each other. The OnEdited
 * handlers push a selection into dependent fields and refresh those controls, and the two OnAdd
 * handlers open a multi-select list and append child link records for the chosen items.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class CdaOnkoDgnForm : AKUZDataForm
    {
        public CdaOnkoDgnForm()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Casts the object bound to the form. It returns null when nothing is bound and throws
        /// InvalidCastException when the bound object is of another type. Every handler below reads
        /// and writes the record through this property.
        /// </summary>
        private AKUZ.Entities.CDA_ONKO_DGN CdaOnkoDgn { get { return (AKUZ.Entities.CDA_ONKO_DGN)DataObjectAtPath; } }

        /// <summary>
        /// Each control gets its data path first and is then passed to Connect, the same two steps
        /// for every field. A control added in the designer needs the same pair of calls here.
        /// </summary>
        protected override void CustomInitControls()
        {
            ClinicalDgnDescDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.siaClinicalDgnDesc);
            Connect(ClinicalDgnDescDbcTextBox);

            DgnSetDateVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.siaDgnSetDate);
            Connect(DgnSetDateVcLibDateBox);
            
            EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.sipEhrRusMk291qg5ln);
            // Only IdEHR and NameEHR of EHR_RUS_MK291QG5LN are put in this box's fetch list.
            PathsCollection mk291FetchAttributes = new PathsCollection();
            mk291FetchAttributes.Add(EHR.Entities.EHR_RUS_MK291QG5LN.siaIdEHR);
            mk291FetchAttributes.Add(EHR.Entities.EHR_RUS_MK291QG5LN.siaNameEHR);
            EhrRusMk291qg5lnVCLibLinkBox.FetchAttributes = mk291FetchAttributes;
            Connect(EhrRusMk291qg5lnVCLibLinkBox);
            
            // This MKBCodeLinkBox is bound to siaClinicalDgnMkb, the same value that
            // EhrRusM9ju40c9ncVCLibLinkBox_OnSelecting reads as a code. Its OnEdited handler
            // copies the picked item's name into ClinicalDgnDesc.
            EhrRusMkb308VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.siaClinicalDgnMkb);
            Connect(EhrRusMkb308VCLibLinkBox);
            
            EhrRusPrk237VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.sipEhrRusPrk237);
            Connect(EhrRusPrk237VCLibLinkBox);
            
            EhrRusNk0466VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.sipEhrRusNk0466);
            Connect(EhrRusNk0466VCLibLinkBox);
            
            TumorVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.sipTumor);
            Connect(TumorVCLibLinkBox);
            
            NodusVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.sipNodus);
            Connect(NodusVCLibLinkBox);
            
            MetastasisVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.sipMetastasis);
            Connect(MetastasisVCLibLinkBox);
            
            AdditionVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.sipAddition);
            Connect(AdditionVCLibLinkBox);
            
            EhrRusLsbf6mftcsVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.sipEhrRusLsbf6mftcs);
            Connect(EhrRusLsbf6mftcsVCLibLinkBox);
            
            EhrRusNk0369VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.sipEhrRusNk0369);
            Connect(EhrRusNk0369VCLibLinkBox);
            
            EhrRus5ghj6na301VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.sipEhrRus5ghj6na301);
            Connect(EhrRus5ghj6na301VCLibLinkBox);
            
            EhrRusM9ju40c9ncVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.sipEhrRusM9ju40c9nc);
            Connect(EhrRusM9ju40c9ncVCLibLinkBox);
            
            EhrRusStm365VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.sipEhrRusStm365);
            Connect(EhrRusStm365VCLibLinkBox);
            
            // Both child collections are wrapped in a Path. Rows for these two lists are created
            // in the OnAdd handlers below.
            CdaOnkoDgnDgu0h3gbk1LinksDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_ONKO_DGN.sicCdaOnkoDgnDgu0h3gbk1Links));
            Connect(CdaOnkoDgnDgu0h3gbk1LinksDbcListView2);
            
            CdaOnkDgnNk0444LinksDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_ONKO_DGN.sicCdaOnkDgnNk0444Links));
            Connect(CdaOnkDgnNk0444LinksDbcListView2);
            
            EhrRusNk0445VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.sipEhrRusNk0445);
            Connect(EhrRusNk0445VCLibLinkBox);
            
            orderNumberAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.siaorderNumber);
            Connect(orderNumberAKUZNumBox);
            
            mainSymptomDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.siamainSymptom);
            Connect(mainSymptomDbcCheckBox);
            
            EhrRusNk0467VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.sipEhrRusNk0467);
            Connect(EhrRusNk0467VCLibLinkBox);
            
            EhrRusNk0430VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.sipEhrRusNk0430);
            Connect(EhrRusNk0430VCLibLinkBox);
            
            EhrRusKafr0muv26VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.sipEhrRusKafr0muv26);
            Connect(EhrRusKafr0muv26VCLibLinkBox);
            
            EhrRusOmgv473n1gVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.sipEhrRusOmgv473n1g);
            Connect(EhrRusOmgv473n1gVCLibLinkBox);
            
            PatientAgeAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.siaPatientAge);
            Connect(PatientAgeAKUZNumBox);

            // SusMkbLinkBox pairs with SusDiagnosisDbcTextBox the same way the clinical MKB box
            // pairs with ClinicalDgnDescDbcTextBox, through SusMkbLinkBox_OnEdited.
            SusMkbLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.siaSusDgnMkb);
            Connect(SusMkbLinkBox);

            SusDiagnosisDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.siaSusDgnDesc);
            Connect(SusDiagnosisDbcTextBox);
            
            SuspicionDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.siaSuspicionDate);
            Connect(SuspicionDateVCLibDateBox);
            
            IsSuspicionDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.siaIsSuspicion);
            Connect(IsSuspicionDbcCheckBox);
            
            FirstDiagnosisDate.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.siaFirstDiagnosisDate);
            Connect(FirstDiagnosisDate);
            
            EhrRusKkcvc7gl7oVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_DGN.sipEhrRusKkcvc7gl7o);
            Connect(EhrRusKkcvc7gl7oVCLibLinkBox);
            
        }

        /// <summary>
        /// Extends the base list mostly with values that the handlers read from linked records: the
        /// clinical MKB code, CodeEHR and IdEHR of Tumor, Nodus, Metastasis and Addition, and
        /// CodeEHR of EhrRus5ghj6na301 and EhrRusM9ju40c9nc. The ID_ fields of EhrRusLsbf6mftcs are
        /// not listed here; TNMVCLibLinkBox_OnSelecting fetches them itself before reading them.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(AKUZ.Entities.CDA_ONKO_DGN.siaClinicalDgnMkb);
            result.Add(new Path(AKUZ.Entities.CDA_ONKO_DGN.sipAddition, EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaCodeEHR));
            result.Add(new Path(AKUZ.Entities.CDA_ONKO_DGN.sipAddition, EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaIdEHR));
            result.Add(new Path(AKUZ.Entities.CDA_ONKO_DGN.sipEhrRus5ghj6na301, EHR.Entities.EHR_RUS_5GHJ6NA301.siaCodeEHR));
            result.Add(new Path(AKUZ.Entities.CDA_ONKO_DGN.sipEhrRusM9ju40c9nc, EHR.Entities.EHR_RUS_M9JU40C9NC.siaCodeEHR));
            result.Add(new Path(AKUZ.Entities.CDA_ONKO_DGN.sipTumor, EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaCodeEHR));
            result.Add(new Path(AKUZ.Entities.CDA_ONKO_DGN.sipTumor, EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaIdEHR));
            result.Add(new Path(AKUZ.Entities.CDA_ONKO_DGN.sipNodus, EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaCodeEHR));
            result.Add(new Path(AKUZ.Entities.CDA_ONKO_DGN.sipNodus, EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaIdEHR));
            result.Add(new Path(AKUZ.Entities.CDA_ONKO_DGN.sipMetastasis, EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaCodeEHR));
            result.Add(new Path(AKUZ.Entities.CDA_ONKO_DGN.sipMetastasis, EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaIdEHR));
            return result;
        }

        /// <summary>
        /// Lets the user pick EHR_RUS_DGU0H3GBK1 items and links each one to the record as a new
        /// CDA_ONKO_DGN_DGU0H3GBK1_LINK child.
        /// </summary>
        private void CdaOnkoDgnDgu0h3gbk1LinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Показываем список для выбора
            LexemList selectedValues = new LexemList();
            
            // Collects the EhrRusID of every item already linked. The NotIn criterion below keeps
            // those items out of the picker, so the same item is not linked twice.
            foreach (BaseObject obj in CdaOnkoDgn.CdaOnkoDgnDgu0h3gbk1Links)
            {
                AKUZ.Entities.CDA_ONKO_DGN_DGU0H3GBK1_LINK cda = (AKUZ.Entities.CDA_ONKO_DGN_DGU0H3GBK1_LINK)obj;
                selectedValues.Add(new ConstOperand(cda.EhrRusDgu0h3gbk1.EhrRusID.Value));
            }
            
            // Looks up the reference-book object for the EhrRusDgu0h3gbk1 link of
            // CDA_ONKO_DGN_DGU0H3GBK1_LINK. The second criterion limits the picker to items whose
            // EhrRusRefBooks equals that object.
            object refBookOjb=EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_ONKO_DGN_DGU0H3GBK1_LINK", "EhrRusDgu0h3gbk1");
			    
			Criteria cr = new Criteria();			    
            cr.Add(
            	new Criterion(
            		new Path(EHR.Entities.EHR_RUS_DGU0H3GBK1.siaEhrRusID),
            		selectedValues,
            		CriterionOperator.NotIn,
            		true
            	)
            );  
            cr.Add(
            	new Criterion(
            		new Path(EHR.Entities.EHR_RUS_DGU0H3GBK1.sipEhrRusRefBooks),
            		new ConstOperand(refBookOjb)
            	)
            );   

            // HiddenFilterLexem carries both criteria to the list form, and MultiSelect lets the
            // user choose several rows at once.
            StandardListFormParameters p = new StandardListFormParameters();
            p.Entity = "EHR.EHR_RUS_DGU0H3GBK1";
            p.Context = Context;
            p.HiddenFilterLexem = cr;
            p.MultiSelect = true;
            p.SaveListState = false;

            // The result arrives either as a QueryResult holding several rows or as a single
            // EHR_RUS_DGU0H3GBK1. Any other result, null included, leaves the record untouched.
            object obj2 = OpenListProcess.Run(p,true);
            QueryResult queryResult = obj2 as QueryResult;
            if (queryResult!=null) {
	            // The Count check keeps an empty selection from marking the form dirty. SetDirty
	            // runs once after all children are added. RefreshData redraws the list because the
	            // collection was changed on the record, not through the control.
	            if ((queryResult!=null) && (queryResult.Count>0)) {
	                foreach (EHR.Entities.EHR_RUS_DGU0H3GBK1 ehrRus in queryResult)
	                {
	                    AKUZ.Entities.CDA_ONKO_DGN_DGU0H3GBK1_LINK cdaOnkDGN_DGU0H3GBK1 = (AKUZ.Entities.CDA_ONKO_DGN_DGU0H3GBK1_LINK)CdaOnkoDgn.CdaOnkoDgnDgu0h3gbk1Links.AddNewChild();
	                    cdaOnkDGN_DGU0H3GBK1.EhrRusDgu0h3gbk1 = ehrRus;
	                }
	                SetDirty();
	                CdaOnkoDgnDgu0h3gbk1LinksDbcListView2.RefreshData();
	            }
            } else {
            	// Single-row branch: one child link is added, with the same dirty marking and
            	// refresh as the multi-row branch.
            	EHR.Entities.EHR_RUS_DGU0H3GBK1 dgu0h3gbk1=(obj2 as EHR.Entities.EHR_RUS_DGU0H3GBK1);
            	if (dgu0h3gbk1!=null) {
            		AKUZ.Entities.CDA_ONKO_DGN_DGU0H3GBK1_LINK cdaOnkDGN_DGU0H3GBK1 = (AKUZ.Entities.CDA_ONKO_DGN_DGU0H3GBK1_LINK)CdaOnkoDgn.CdaOnkoDgnDgu0h3gbk1Links.AddNewChild();
	                cdaOnkDGN_DGU0H3GBK1.EhrRusDgu0h3gbk1 = dgu0h3gbk1;
            		SetDirty();
	                CdaOnkoDgnDgu0h3gbk1LinksDbcListView2.RefreshData();
            	}
            }
        }   

        /// <summary>
        /// Same flow as the DGU0H3GBK1 handler above, for EHR_RUS_NK0444 items and
        /// CDA_ONKO_DGN_NK0444_LINK children. A change to one of these handlers usually needs the
        /// same change in the other.
        /// </summary>
        private void CdaOnkDgnNk0444LinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e) {
            // Показываем список для выбора
            LexemList selectedValues = new LexemList();
            
            foreach (BaseObject obj in CdaOnkoDgn.CdaOnkDgnNk0444Links)
            {
                AKUZ.Entities.CDA_ONKO_DGN_NK0444_LINK cda = (AKUZ.Entities.CDA_ONKO_DGN_NK0444_LINK)obj;
                selectedValues.Add(new ConstOperand(cda.EhrRusNk0444.EhrRusID.Value));
            }
            
            // The reference book is looked up by the link entity name and the EhrRusNk0444
            // attribute, so only items of that book are offered.
            object refBookOjb=EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_ONKO_DGN_NK0444_LINK", "EhrRusNk0444");
			    
			Criteria cr = new Criteria();			    
            cr.Add(
            	new Criterion(
            		new Path(EHR.Entities.EHR_RUS_NK0444.siaEhrRusID),
            		selectedValues,
            		CriterionOperator.NotIn,
            		true
            	)
            );  
            cr.Add(
            	new Criterion(
            		new Path(EHR.Entities.EHR_RUS_NK0444.sipEhrRusRefBooks),
            		new ConstOperand(refBookOjb)
            	)
            );   

            StandardListFormParameters p = new StandardListFormParameters();
            p.Entity = "EHR.EHR_RUS_NK0444";
            p.Context = Context;
            p.HiddenFilterLexem = cr;
            p.MultiSelect = true;
            p.SaveListState = false;

            object obj2= OpenListProcess.Run(p, true);
            QueryResult queryResult = obj2 as QueryResult;
            if (queryResult!=null) {
	            if ((queryResult!=null) && (queryResult.Count>0)) {
	                foreach (EHR.Entities.EHR_RUS_NK0444 ehrRus in queryResult)
	                {
	                    AKUZ.Entities.CDA_ONKO_DGN_NK0444_LINK cdaOnkDGN_NK0444= (AKUZ.Entities.CDA_ONKO_DGN_NK0444_LINK)CdaOnkoDgn.CdaOnkDgnNk0444Links.AddNewChild();
	                    cdaOnkDGN_NK0444.EhrRusNk0444 = ehrRus;
	                }
	                SetDirty();
	                CdaOnkDgnNk0444LinksDbcListView2.RefreshData();
	            } 
            } else {
            	EHR.Entities.EHR_RUS_NK0444 nk0444=(obj2 as EHR.Entities.EHR_RUS_NK0444);
            	if (nk0444!=null) {
            		AKUZ.Entities.CDA_ONKO_DGN_NK0444_LINK cdaOnkDGN_NK0444 = (AKUZ.Entities.CDA_ONKO_DGN_NK0444_LINK)CdaOnkoDgn.CdaOnkDgnNk0444Links.AddNewChild();
	                cdaOnkDGN_NK0444.EhrRusNk0444 = nk0444;
            		SetDirty();
	                CdaOnkDgnNk0444LinksDbcListView2.RefreshData();
            	}
            }
        }

		/// <summary>
		/// Overwrites ClinicalDgnDesc with the name of the picked EHR_RUS_MKB308 item, discarding
		/// any text typed there before. Clearing the box, or a DataObject of another type, sets the
		/// description to null. The text box is refreshed because the value changed on the record,
		/// not through that control.
		/// </summary>
		private void EhrRusMkb308VCLibLinkBox_OnEdited(object sender, EventArgs e) {
			EHR.Entities.EHR_RUS_MKB308 mkbRef=EhrRusMkb308VCLibLinkBox.DataObject as EHR.Entities.EHR_RUS_MKB308;
			if (mkbRef!=null) {
				CdaOnkoDgn.ClinicalDgnDesc.Value=mkbRef.NameEHR.Value;
			} else {
				CdaOnkoDgn.ClinicalDgnDesc.IsNull=true;
			}
			ClinicalDgnDescDbcTextBox.RefreshData();
		}

        /// <summary>
        /// Same rule as the handler above, applied to SusMkbLinkBox and SusDgnDesc.
        /// </summary>
        private void SusMkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            EHR.Entities.EHR_RUS_MKB308 mkbRef = SusMkbLinkBox.DataObject as EHR.Entities.EHR_RUS_MKB308;
            if (mkbRef != null)
            {
                CdaOnkoDgn.SusDgnDesc.Value = mkbRef.NameEHR.Value;
            }
            else
            {
                CdaOnkoDgn.SusDgnDesc.IsNull = true;
            }
            SusDiagnosisDbcTextBox.RefreshData();
        }

		/// <summary>
		/// Shared OnSelecting handler for the Tumor, Nodus, Metastasis and Addition boxes. It tells
		/// them apart by the control's Name string. If one of them is renamed in the designer, no
		/// case matches it and only the EhrRusM9ju40c9nc code criterion applies.
		/// </summary>
		private void TNMVCLibLinkBox_OnSelecting(object sender, EventArgs e) {
	        Criteria c = new Criteria();
	        
	        // The four ID_ fields of EhrRusLsbf6mftcs are added to the record's fetch list and
	        // fetched before the switch reads them. These Add calls and Fetch(false) run every
	        // time a picker opens.
	        CdaOnkoDgn.FetchAttributes.Add(new Path(AKUZ.Entities.CDA_ONKO_DGN.sipEhrRusLsbf6mftcs, EHR.Entities.EHR_RUS_LSBF6MFTCS.siaID_Tumor));
	        CdaOnkoDgn.FetchAttributes.Add(new Path(AKUZ.Entities.CDA_ONKO_DGN.sipEhrRusLsbf6mftcs, EHR.Entities.EHR_RUS_LSBF6MFTCS.siaID_Nodus));
	        CdaOnkoDgn.FetchAttributes.Add(new Path(AKUZ.Entities.CDA_ONKO_DGN.sipEhrRusLsbf6mftcs, EHR.Entities.EHR_RUS_LSBF6MFTCS.siaID_Metastasis));
	        CdaOnkoDgn.FetchAttributes.Add(new Path(AKUZ.Entities.CDA_ONKO_DGN.sipEhrRusLsbf6mftcs, EHR.Entities.EHR_RUS_LSBF6MFTCS.siaID_Addition));
	        CdaOnkoDgn.Fetch(false);
	        
	        // When EhrRusM9ju40c9nc is chosen, every one of these pickers is limited to
	        // EHR_RUS_P5SPKC6M8Q items whose CodeEHR equals its code.
	        if (CdaOnkoDgn.EhrRusM9ju40c9nc!=null) {
	        	c.Add(
			        new Criterion(
			        	new Path(EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaCodeEHR),
			            new ConstOperand(CdaOnkoDgn.EhrRusM9ju40c9nc.CodeEHR.Value)
			        )
	        	);
	        }
			PriteTra.UI.VCLibLinkBox sourceLinkCtrl=(sender as PriteTra.UI.VCLibLinkBox);
	    	if (sourceLinkCtrl!=null) {
	    		switch (sourceLinkCtrl.Name) {
	    			case "TumorVCLibLinkBox":
					    // If EhrRusLsbf6mftcs has a non-null ID_Tumor, the picker is pinned to
					    // that one item; in every case only categories starting with T are
					    // offered. Example: with ID_Tumor set to 12 and an EhrRusM9ju40c9nc code
					    // set, c holds three criteria: CodeEHR equal to that code, IdEHR equal to
					    // 12, and Category like T%.
					    if ((CdaOnkoDgn.EhrRusLsbf6mftcs!=null)&&(!CdaOnkoDgn.EhrRusLsbf6mftcs.ID_Tumor.IsNull)) {
					        c.Add(
					        	new Criterion(
					        		new Path(EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaIdEHR),
					            	new ConstOperand(CdaOnkoDgn.EhrRusLsbf6mftcs.ID_Tumor.Value)
					        	)
					        );
					    }
        				c.Add(
					        new Criterion(
					        	new Path(EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaCategory),
					            new ConstOperand("T%"),
					            CriterionOperator.Like
					        )
					    );
	    			break;
	    			// Same pattern, using ID_Nodus and categories starting with N.
	    			case "NodusVCLibLinkBox":
		    			if ((CdaOnkoDgn.EhrRusLsbf6mftcs!=null)&&(!CdaOnkoDgn.EhrRusLsbf6mftcs.ID_Nodus.IsNull)) {
					        c.Add(
					        	new Criterion(
					        		new Path(EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaIdEHR),
					            	new ConstOperand(CdaOnkoDgn.EhrRusLsbf6mftcs.ID_Nodus.Value)
					        	)
					        );
					    }
        				c.Add(
					        new Criterion(
					        	new Path(EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaCategory),
					            new ConstOperand("N%"),
					            CriterionOperator.Like
					        )
					    );
		    		break;
		    		// Same pattern, using ID_Metastasis and categories starting with M.
		    		case "MetastasisVCLibLinkBox":
		    			if ((CdaOnkoDgn.EhrRusLsbf6mftcs!=null)&&(!CdaOnkoDgn.EhrRusLsbf6mftcs.ID_Metastasis.IsNull)) {
					        c.Add(
					        	new Criterion(
					        		new Path(EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaIdEHR),
					            	new ConstOperand(CdaOnkoDgn.EhrRusLsbf6mftcs.ID_Metastasis.Value)
					        	)
					        );
					    }
        				c.Add(
					        new Criterion(
					        	new Path(EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaCategory),
					            new ConstOperand("M%"),
					            CriterionOperator.Like
					        )
					    );
		    		break;
		    		// Addition has no letter of its own. The pin on ID_Addition works as above,
		    		// and the Not over the Or of T%, N% and M% offers every category that starts
		    		// with none of those letters. This matches the default branch of
		    		// EhrRusLsbf6mftcsVCLibLinkBox_OnEdited.
		    		case "AdditionVCLibLinkBox":
		    			if ((CdaOnkoDgn.EhrRusLsbf6mftcs!=null)&&(!CdaOnkoDgn.EhrRusLsbf6mftcs.ID_Addition.IsNull)) {
					        c.Add(
					        	new Criterion(
					        		new Path(EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaIdEHR),
					            	new ConstOperand(CdaOnkoDgn.EhrRusLsbf6mftcs.ID_Addition.Value)
					        	)
					        );
					    }
					     
		    			Criteria others=new Criteria(ConditionType.Or);
		    			others.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaCategory),new ConstOperand("T%"),CriterionOperator.Like));
		    			others.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaCategory),new ConstOperand("N%"),CriterionOperator.Like));
		    			others.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaCategory),new ConstOperand("M%"),CriterionOperator.Like));
		    			c.Add(new Not(others));
		    		break;
	    		}
	    		// The filter is rebuilt each time the picker opens and assigned over the previous
	    		// one, so a pin from an earlier choice does not carry over.
	    		sourceLinkCtrl.PreferredFilter=c;
	    	}
		}

        /// <summary>
        /// Builds up to two EXISTS subqueries over mapping entities. Each is added only when its
        /// source value is set. With neither set, the filter is empty and replaces any earlier
        /// restriction.
        /// </summary>
        private void EhrRusM9ju40c9ncVCLibLinkBox_OnSelecting(object sender, EventArgs e) {
        	Criteria cr=new Criteria();
        	
        	if (!CdaOnkoDgn.ClinicalDgnMkb.IsEmpty) {
        		// OwnerQueryLevel=1 makes the path refer to the candidate EHR_RUS_M9JU40C9NC row
        		// of the outer query. A candidate passes when an EHR_RUS_CE21STCKQC row has
        		// CodeEHR equal to the clinical MKB code and NameEHR equal to the candidate's
        		// CodeEHR.
        		CriterionExists mapExists=new CriterionExists();
    		 	mapExists.EntityName="EHR.EHR_RUS_CE21STCKQC";
	    		Criteria mapCond=new Criteria();
				mapCond.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_CE21STCKQC.siaCodeEHR), new ConstOperand(CdaOnkoDgn.ClinicalDgnMkb.Value)));
				mapCond.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_CE21STCKQC.siaNameEHR), new Path(EHR.Entities.EHR_RUS_M9JU40C9NC.siaCodeEHR){OwnerQueryLevel=1}));
    			mapExists.Condition=mapCond;
    			cr.Add(mapExists);
        	}
    		 
    	    // Second mapping: an EHR_RUS_2JER8EBFMC row must pair the chosen EhrRus5ghj6na301
    	    // code, held in ICDOMorphology, with the candidate's CodeEHR.
    	    if (CdaOnkoDgn.EhrRus5ghj6na301!=null) {
        		CriterionExists mapExists=new CriterionExists();
    		 	mapExists.EntityName="EHR.EHR_RUS_2JER8EBFMC";
	    		Criteria mapCond=new Criteria();
				mapCond.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_2JER8EBFMC.siaICDOMorphology), new ConstOperand(CdaOnkoDgn.EhrRus5ghj6na301.CodeEHR.Value)));
				mapCond.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_2JER8EBFMC.siaCodeEHR), new Path(EHR.Entities.EHR_RUS_M9JU40C9NC.siaCodeEHR){OwnerQueryLevel=1}));
    			mapExists.Condition=mapCond;
    			cr.Add(mapExists);
        	}
    		
        	EhrRusM9ju40c9ncVCLibLinkBox.PreferredFilter=cr;
        }

        /// <summary>
        /// Mirrors the second check above over the same EHR_RUS_2JER8EBFMC rows. Here the chosen
        /// EhrRusM9ju40c9nc code is fixed and the candidate's CodeEHR is matched against
        /// ICDOMorphology, so either box can be filled first and the other is then narrowed.
        /// </summary>
        private void EhrRus5ghj6na301VCLibLinkBox_OnSelecting(object sender, EventArgs e) {
        	Criteria cr=new Criteria();
        	
    		if (CdaOnkoDgn.EhrRusM9ju40c9nc!=null) {
    			CriterionExists mapExists=new CriterionExists();
		 		mapExists.EntityName="EHR.EHR_RUS_2JER8EBFMC";
	    		Criteria mapCond=new Criteria();
				mapCond.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_2JER8EBFMC.siaICDOMorphology), new Path(EHR.Entities.EHR_RUS_5GHJ6NA301.siaCodeEHR){OwnerQueryLevel=1}));
				mapCond.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_2JER8EBFMC.siaCodeEHR), new ConstOperand(CdaOnkoDgn.EhrRusM9ju40c9nc.CodeEHR.Value)));
    			mapExists.Condition=mapCond;
    			cr.Add(mapExists);
    		}
			EhrRus5ghj6na301VCLibLinkBox.PreferredFilter=cr;
        }
        
		/// <summary>
		/// Offers EhrRusLsbf6mftcs records that agree with choices already on the record. The
		/// HiddenFilter ties them to the EhrRusM9ju40c9nc code. The PreferredFilter adds one ID_
		/// criterion, using the item's IdEHR, for each of Tumor, Nodus, Metastasis and Addition
		/// that is already chosen.
		/// </summary>
		private void EhrRusLsbf6mftcsVCLibLinkBox_OnSelecting(object sender, EventArgs e) {
        	Criteria cr=new Criteria();
    		// HiddenFilter is set when topography is present and cleared when it is not, so no
    		// earlier topography restriction stays on the box.
    		if ((CdaOnkoDgn.EhrRusM9ju40c9nc!=null)) {
    			EhrRusLsbf6mftcsVCLibLinkBox.HiddenFilter=new Criterion(new Path(EHR.Entities.EHR_RUS_LSBF6MFTCS.siaCodeEHR),new ConstOperand(CdaOnkoDgn.EhrRusM9ju40c9nc.CodeEHR.Value));
    		} else {
    			EhrRusLsbf6mftcsVCLibLinkBox.HiddenFilter=null;
    		}
    		// Example: with a Tumor item of IdEHR 12 chosen and the other three empty, the
    		// PreferredFilter holds only ID_Tumor equal to 12.
    		if (CdaOnkoDgn.Tumor!=null) {
    			cr.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_LSBF6MFTCS.siaID_Tumor),new ConstOperand(CdaOnkoDgn.Tumor.IdEHR.Value)));
    		}
    		if (CdaOnkoDgn.Nodus!=null) {
    			cr.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_LSBF6MFTCS.siaID_Nodus),new ConstOperand(CdaOnkoDgn.Nodus.IdEHR.Value)));
    		}
    		if (CdaOnkoDgn.Metastasis!=null) {
    			cr.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_LSBF6MFTCS.siaID_Metastasis),new ConstOperand(CdaOnkoDgn.Metastasis.IdEHR.Value)));
    		}
    		if (CdaOnkoDgn.Addition!=null) {
    			cr.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_LSBF6MFTCS.siaID_Addition),new ConstOperand(CdaOnkoDgn.Addition.IdEHR.Value)));
    		}
    		EhrRusLsbf6mftcsVCLibLinkBox.PreferredFilter=cr;
		}
		
		/// <summary>
		/// Picking an EhrRusLsbf6mftcs record replaces Tumor, Nodus, Metastasis and Addition with
		/// the items its ID_ fields point to. Clearing the box to null leaves all four untouched
		/// and skips the refresh.
		/// </summary>
		private void EhrRusLsbf6mftcsVCLibLinkBox_OnEdited(object sender, EventArgs e) {
			if (CdaOnkoDgn.EhrRusLsbf6mftcs!=null) {
				// All four are cleared first, so a category whose ID_ field is null ends up empty
				// instead of keeping an older item.
				CdaOnkoDgn.Tumor=null;
				CdaOnkoDgn.Nodus=null;
				CdaOnkoDgn.Metastasis=null;
				CdaOnkoDgn.Addition=null;
				// The criteria are OR-ed so one query brings back every category the stage points
				// to. If all four stage IDs are null, the criteria list stays empty and no query
				// is run.
				Criteria cr=new Criteria(ConditionType.Or);
				if (!CdaOnkoDgn.EhrRusLsbf6mftcs.ID_Tumor.IsNull) cr.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaIdEHR),new ConstOperand(CdaOnkoDgn.EhrRusLsbf6mftcs.ID_Tumor.Value)));
				if (!CdaOnkoDgn.EhrRusLsbf6mftcs.ID_Nodus.IsNull) cr.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaIdEHR),new ConstOperand(CdaOnkoDgn.EhrRusLsbf6mftcs.ID_Nodus.Value)));
				if (!CdaOnkoDgn.EhrRusLsbf6mftcs.ID_Metastasis.IsNull) cr.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaIdEHR),new ConstOperand(CdaOnkoDgn.EhrRusLsbf6mftcs.ID_Metastasis.Value)));
				if (!CdaOnkoDgn.EhrRusLsbf6mftcs.ID_Addition.IsNull) cr.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaIdEHR),new ConstOperand(CdaOnkoDgn.EhrRusLsbf6mftcs.ID_Addition.Value)));
				if (cr.Count>0) {
				// Only Category, CodeEHR, the display name and IdEHR are loaded; Category drives
				// the sorting below.
				Query q=new Query("EHR.EHR_RUS_P5SPKC6M8Q",cr);
				q.ReturnAttributes.Add(EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaCategory);
				q.ReturnAttributes.Add(EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaCodeEHR);
				q.ReturnAttributes.Add(PriteTra.Common.BaseObject.SSDisplayName);
    			q.ReturnAttributes.Add(EHR.Entities.EHR_RUS_P5SPKC6M8Q.siaIdEHR);
				QueryResult objs = q.Run();
				foreach (EHR.Entities.EHR_RUS_P5SPKC6M8Q rus in objs) {
					if (!rus.Category.IsEmpty) {
						// Each row goes to a slot by the first letter of its Category, and any
						// non-empty category starting with a letter other than T, N or M goes to
						// Addition. If two rows share a letter, the later row in the result wins.
						// Example: ID_Tumor 12 and ID_Nodus 7 bring back rows with categories such
						// as T2 and N0, which fill Tumor and Nodus while Metastasis and Addition
						// stay null.
						switch (rus.Category.Value[0]) {
							case 'T': CdaOnkoDgn.Tumor = rus; break;
							case 'N': CdaOnkoDgn.Nodus = rus; break;
							case 'M': CdaOnkoDgn.Metastasis = rus; break;
							default: CdaOnkoDgn.Addition = rus; break;
						}
					}
				}
				}
				// The boxes are refreshed even when no query ran, so they show the cleared values.
				TumorVCLibLinkBox.RefreshData();
				NodusVCLibLinkBox.RefreshData();
				MetastasisVCLibLinkBox.RefreshData();
				AdditionVCLibLinkBox.RefreshData();
			}
		}
    }
}
