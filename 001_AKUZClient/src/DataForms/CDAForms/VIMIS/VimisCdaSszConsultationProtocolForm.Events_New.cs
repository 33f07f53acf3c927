/*
 * Controls which parts of a consultation protocol form are shown, and runs the lookups that decide
 * this. On the first RefreshData, the current post's EHR id picks a specialty context string and
 * stores it in the context field. The firstrefresh flag then stops the post from being fetched
 * again. Each refresh collapses the expandable panels to zero size, then calls the checkbox
 * handlers directly so that panels whose box is checked reopen at their fixed sizes. When the main
 * diagnosis has a code, GetReasonPanel checks it against a per-context list to decide which
 * specialty blocks to show, and GetDN runs a query that decides whether DinfoLlabel is shown;
 * editing the code in mkbCodeLinkBox1 repeats both steps. Scrolling turns mouse wheel movement
 * over a control into vertical scrolling of the tab page that holds it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Entities;
using PriteTra.ExpressionInterpreter;
using PriteTra.UI;
using PriteTra.Common;
using AKUZ.Client.Reporting;
using VCLib.Crypto;
using VCLib.Reporting;
using VCLib.Reporting.Export;
using AKUZ.Client.Reporting.Cda;
using VCLib.Entities.Doc.Files;
using EhrEntities = EHR.Entities;
using AKUZ.Common;
using VCLib.Crypto.WCF;
using VCLib.Reporting.FastReportContainers;
using System.Drawing;
using AKUZ.Client.Reporting.Cda.ValueSets.VimisCdaSszParamedicConsultationProtocol;
using ServiceReference1;
using FastReport.Utils;
using AKUZ.Entities.VMP;
using AKUZ.Client.Reporting.Cda.ValueSets.VimisCdaConsultationProtocol;
using Sforce;

namespace AKUZ.Client.DataForms.CDAForms.VIMIS
{
    public partial class VimisCdaSszConsultationProtocolFormNew : AKUZDataForm
    {
        /// <summary>
        /// Mouse wheel handler that scrolls the tab page holding the control. It checks the
        /// sender's parent, then the parent's parent, for a TabPage; if neither is one, nothing
        /// scrolls.
        /// </summary>
        private void Scrolling(object sender, MouseEventArgs e)
        {
            TabPage TabParent = ((Control)sender).Parent as TabPage;
            if (TabParent == null)
                TabParent = ((Control)sender).Parent.Parent as TabPage;
            if (TabParent != null)
            {
                // Delta is positive when the wheel turns away from the user, at 120 per notch, so
                // subtracting it moves the view up. For example, Value 300 with one forward notch
                // gives 180.
                int newValue = TabParent.VerticalScroll.Value - e.Delta;

                // A value strictly inside the range is applied as it is. Values at or beyond
                // either end are clamped by the two checks below. For example, with Minimum 0,
                // Value 50 and Delta 120 give -70, so Value becomes 0.
                if (TabParent.VerticalScroll.Maximum > newValue && newValue > TabParent.VerticalScroll.Minimum)
                    TabParent.VerticalScroll.Value = newValue;
                if (newValue >= TabParent.VerticalScroll.Maximum)
                    TabParent.VerticalScroll.Value = TabParent.VerticalScroll.Maximum;
                if (newValue <= TabParent.VerticalScroll.Minimum)
                    TabParent.VerticalScroll.Value = TabParent.VerticalScroll.Minimum;
            }
        }

        // реализация первоначальной подгрузки данных в поля формы
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            
            // Extends the base list of attribute paths. Each Path is a chain of links starting
            // from the protocol object. The additions cover what this file reads later: the
            // ambulance card behind the card note (used by GetDN) and the main diagnosis code and
            // description (used by RefreshData and mkbCodeLinkBox1_OnEdited).
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard));

            // Both code and description are requested. The code drives GetReasonPanel and GetDN,
            // and the description is overwritten whenever a new code is picked in mkbCodeLinkBox1.
            result.Add(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.silCdaVimisDiagnosisMain, CDA_VIMIS_DGN_BASE.siaMKBCode));
            result.Add(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.silCdaVimisDiagnosisMain, CDA_VIMIS_DGN_BASE.siaMKBDesc));
            

            // подгрузка имени шаблона для заполнения
            result.Add(new Path(VIMIS_CONSULTATION_PROTOCOL_CUSTOM.sipCardNote, CARD_NOTE.sipEmdrTemplate, FILE.siaFileDescription));
            return result;

        }

        /// <summary>
        /// Rebuilds the whole panel layout from the loaded data on every refresh. base.RefreshData
        /// runs first, before any checkbox state or the diagnosis code is read below.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            // The specialty is decided only once per form instance; later refreshes reuse the
            // stored context without fetching the post again.
            if (firstrefresh)
            {
                POST post = AKUZ.Entities.LocalConfiguration.CurrentPost;
                // FetchAttributes is replaced, not added to, so the fetch asks only for the id on
                // the post's EHR link that the comparison below needs.
                post.FetchAttributes = new PathsCollection();
                post.FetchAttributes.Add(new Path(POST.sipEhrRusUk23amlfl7, EHR.Entities.EHR_RUS_UK23AMLFL7.siaIdEHR));
                post.Fetch(false);
                // Id 45 sets the neurology context and id 34 the cardiology context. Any other id
                // leaves context unchanged. If context then matches neither string, neither
                // specialty branch below runs and GetReasonPanel returns false for every code.
                if (post.EhrRusUk23amlfl7.IdEHR.Value == 45)
                {
                    context = "Неврология";
                }
                else if (post.EhrRusUk23amlfl7.IdEHR.Value == 34)
                { 
                    context = "Кардиология";
                } 
                firstrefresh = false;
            }

            // In the neurology context, the coronary checkbox is hidden and the panels listed here
            // are collapsed; in the cardiology context, the neurological blocks are collapsed
            // instead. Setting the size to zero removes a panel from the visible layout without
            // changing its Visible flag.
            if (context == "Неврология")
            {
                CoronaryCheckBox1.Visible = false;
                panel29.Size = new Size(0, 0);
                panel30.Size = new Size(0, 0);
                panel32.Size = new Size(0, 0);
                panel34.Size = new Size(0, 0);
                panel41.Size = new Size(0, 0);
                panel14.Size = new Size(0, 0);
                panel42.Size = new Size(0, 0);
                panel17.Size = new Size(0, 0);
                panel23.Size = new Size(0, 0);
            }
            else if (context == "Кардиология")
            {
                NeuroStatusPanel.Size = new Size(0, 0);//неврологические блоки
                OnmkPanel.Size = new Size(0, 0);
                HighActivPanelCheck.Size = new Size(0, 0);
                MeninCheckPanel.Size = new Size(0, 0);
                SpeechCheckPanel.Size = new Size(0, 0);
                ScullCheckPanel.Size = new Size(0, 0);
                SensitivityCheckPanel.Size = new Size(0, 0);
                SpinalCheckPanel.Size = new Size(0, 0);
                PolinervCheckPanel.Size = new Size(0, 0);
                MotionCheckPanel.Size = new Size(0, 0);
                CoordinateCheckPanel.Size = new Size(0, 0);
                ExtraCheckPanel.Size = new Size(0, 0);
                VegetCheckPanel.Size = new Size(0, 0);
                PelvicCheckPanel.Size = new Size(0, 0);
                VertCheckPanel.Size = new Size(0, 0);
                HematomaPanel.Size = new Size(0, 0);
            }

            // The specialty blocks start hidden on every refresh. Only the diagnosis check at the
            // end of this method shows them again.
            CoronaryCheckBox1.Visible = false;
            CoronaryPanel.Visible = false;
            panel29.Visible = false;
            panel30.Visible = false;
            panel32.Visible = false;
            panel34.Visible = false;
            OnmkPanel.Visible = false;

            // Every expandable panel is collapsed first. The handler calls that follow then reopen
            // each panel whose checkbox is checked, so the handlers reset each panel to match its
            // checkbox as read after base.RefreshData.
            SurgicalPanel.Size = new Size(0, 0);
            CoronaryPanel.Size = new Size(0, 0);
            IschemiaPanel.Size = new Size(0, 0);
            FibrPanel.Size = new Size(0, 0);
            HeartChronicFailurePanel.Size = new Size(0, 0);
            BrainPanel.Size = new Size(0, 0);
            HightActivityPanel.Size = new Size(0, 0);
            MeningSyndrPanel.Size = new Size(0, 0);
            SpeechPanel.Size = new Size(0, 0);
            SensitivityPanel.Size = new Size(0, 0);
            SpinalPanel.Size = new Size(0, 0);
            PolinervPanel.Size = new Size(0, 0);
            MotionPanel.Size = new Size(0, 0);
            CoordinatePanel.Size = new Size(0, 0);
            ExtraPanel.Size = new Size(0, 0);
            VegetPanel.Size = new Size(0, 0);
            PelvicPanel.Size = new Size(0, 0);
            VertPanel.Size = new Size(0, 0);
            ComplPanel.Size = new Size(0, 0);
            HarmfulSocFactorsPanel.Size = new Size(0, 0);
            DangHazardFactorsPanel1.Size = new Size(0, 0);
            BadHabitsPanel.Size = new Size(0, 0);
            PastIllAndOpPanel.Size = new Size(0, 0);
            FamilyAnPanel.Size = new Size(0, 0);
            AllergicPanel.Size = new Size(0, 0);
            EdemaPanel.Size = new Size(0, 0);
            MurmurPanel.Size = new Size(0, 0);
            PainSyndPanel.Size = new Size(0, 0);
            WheezingPanel.Size = new Size(0, 0);
            KidneyPanel.Size = new Size(0, 0);

            CoronaryPanel.Size = new Size(0, 0);
            FibrPanel.Size = new Size(0, 0);
            ScullPanel.Size = new Size(0, 0);

            // The handlers are called directly with this and EventArgs.Empty. The handlers in this
            // file ignore both arguments and read only their own checkbox. For example, with
            // PastIlCheckBox checked, PastIllAndOpPanel becomes 752×263 and the checkbox text
            // turns bold.
            PotentDangSocFact_CheckedChanged(this, EventArgs.Empty);
            DangProductFact_CheckedChanged(this, EventArgs.Empty);
            BadHab_CheckedChanged(this, EventArgs.Empty);
            PastIlCheckBox_CheckedChanged(this, EventArgs.Empty);
            FamilyAnCheckBox_CheckedChanged(this, EventArgs.Empty);
            AllergicCheckBox_CheckedChanged_1(this, EventArgs.Empty);
            EdemaCheckBox1_CheckedChanged(this, EventArgs.Empty);
            MurmurCheckBox1_CheckedChanged(this, EventArgs.Empty);
            PainSyndCheckBox1_CheckedChanged(this, EventArgs.Empty);
            WheezingCheckBox1_CheckedChanged(this, EventArgs.Empty);
            PresenceDiseaseCheckBox1_CheckedChanged(this, EventArgs.Empty);
            CompleteCheckBox1_CheckedChanged(this, EventArgs.Empty);
            CoronaryCheckBox1_CheckedChanged(this, EventArgs.Empty);
            IschemiaCheckBox1_CheckedChanged(this, EventArgs.Empty);
            FibrCheckBox1_CheckedChanged(this, EventArgs.Empty);
            HeartChronicCheckBox1_CheckedChanged(this, EventArgs.Empty);
            ComplicationsCheckBox1_CheckedChanged(this, EventArgs.Empty);
            BrainSympCheckBox1_CheckedChanged(this, EventArgs.Empty);
            HighActivityCheckBox1_CheckedChanged(this, EventArgs.Empty);
            MeningSyndrCheckBox1_CheckedChanged(this, EventArgs.Empty);
            SpeechCheckBox1_CheckedChanged(this, EventArgs.Empty);
            SpinalCheckBox1_CheckedChanged(this, EventArgs.Empty);
            PolinervCheckBox1_CheckedChanged(this, EventArgs.Empty);
            MotionCheckBox1_CheckedChanged(this, EventArgs.Empty);
            CoordinateCheckBox1_CheckedChanged(this, EventArgs.Empty);
            ExtraCheckBox1_CheckedChanged(this, EventArgs.Empty);
            VegetCheckBox1_CheckedChanged(this, EventArgs.Empty);
            PelvicCheckBox1_CheckedChanged(this, EventArgs.Empty);
            VertCheckBox1_CheckedChanged(this, EventArgs.Empty);
            SensitivityCheckBox1_CheckedChanged(this, EventArgs.Empty);
            ScullCheckkBox1_CheckedChanged(this, EventArgs.Empty);

            // With no main diagnosis code, the specialty blocks stay hidden from the reset above,
            // DinfoLlabel is hidden and GetDN is not run.
            if (VimisConsultationProtocolCustom.CdaVimisDiagnosisMain.MKBCode.Value != null)
            {
                // Example: context "Кардиология" with code "I21.0" gives true and shows the
                // coronary checkbox, CoronaryPanel and panels 29, 30, 32 and 34. The same code in
                // the neurology context gives false, and the else branch hides all of them along
                // with OnmkPanel.
                bool isReasonPanel = GetReasonPanel(VimisConsultationProtocolCustom.CdaVimisDiagnosisMain.MKBCode.Value, this.context);
                if (context == "Кардиология" && isReasonPanel == true)
                {
                    CoronaryCheckBox1.Visible = true;
                    panel29.Visible = true;
                    CoronaryPanel.Visible = true;
                    panel30.Visible = true;
                    panel32.Visible = true;
                    panel34.Visible = true;
                }
                else if (context == "Неврология" && isReasonPanel == true)
                {
                    OnmkPanel.Visible = true;
                }
                else
                {
                    CoronaryCheckBox1.Visible = false;
                    CoronaryPanel.Visible = false;
                    panel29.Visible = false;
                    panel30.Visible = false;
                    panel32.Visible = false;
                    panel34.Visible = false;
                    OnmkPanel.Visible = false;
                }
                GetDN(VimisConsultationProtocolCustom.CdaVimisDiagnosisMain.MKBCode.Value);
            }
            else
                DinfoLlabel.Visible = false;
        }

        /// <summary>
        /// Asks the AKUZ.DISPANSERISATION_INIT query for at most one result matching the form's
        /// ambulance card and the given code, plus a condition on the end link. A hit shows
        /// DinfoLlabel and stores the result's MedicalRecordID in its Tag; no hit hides the label.
        /// </summary>
        private void GetDN(string mkb)
        {
            Query q = new Query("AKUZ.DISPANSERISATION_INIT");
            Criteria criteria = new Criteria();
            // The card id is read through CardNote.AmbulanceCard, whose path GetRequiredAttributes
            // adds to the loaded attributes.
            criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID), new ConstOperand(VimisConsultationProtocolCustom.CardNote.AmbulanceCard.AmbulanceCardID.Value)));
            // The code is matched twice: against the argument and against the form's current code.
            // RefreshData and mkbCodeLinkBox1_OnEdited both pass the current code, so the two
            // conditions agree.
            criteria.Add(new Criterion(DISPANSERISATION_INIT.siaMkb, new ConstOperand(mkb)));
            criteria.Add(new Criterion(DISPANSERISATION_INIT.siaMkb, new ConstOperand(VimisConsultationProtocolCustom.CdaVimisDiagnosisMain.MKBCode.Value)));
            criteria.Add(new Criterion(DISPANSERISATION_INIT.silDispanserisationEnd, new BaseObjectOperand("AKUZ.DISPANSERISATION_END")));
            // Top 1 together with the ordering by posting date returns a single record, chosen by
            // that ordering. res[0] is cast to AMBULANCE_CARD_RECORD, so the query result must be
            // of that type for the cast to succeed.
            q.Top = 1;
            LexemList orderby = new LexemList();
            orderby.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
            q.AddLexemToOrderBy(orderby, true);
            q.Condition = criteria;
            var res = q.Run();
            if (res.Count > 0)
            {
                DinfoLlabel.Visible = true;
                // The Tag is replaced on every lookup that finds a record, so it always refers to
                // the latest hit for the current code.
                DinfoLlabel.Tag = ((AMBULANCE_CARD_RECORD)res[0]).MedicalRecordID.Value;
            }
            else
                DinfoLlabel.Visible = false;
        }

        /// <summary>
        /// Returns whether a diagnosis code is in the fixed list for the given context. A null or
        /// empty code, or a context other than the two strings, gives false. Matching is exact and
        /// case-sensitive on the whole string: "I21" and "i21.0" do not match "I21.0". "I64" and
        /// "I69" are listed without a subcode, and "I69" also has its own subcodes.
        /// </summary>
        private static bool GetReasonPanel(string mkb, string context)
        {
            if (context == "Неврология" && !string.IsNullOrEmpty(mkb))
            {
                // The dictionary serves only as a set of keys, and all its values are null. It is
                // rebuilt on every call. Adding a duplicate key to this initializer would throw
                // ArgumentException each time the method runs.
                var mkbCodes = new Dictionary<string, object> {
                    { "I60.0", null },
                    { "I60.1", null },
                    { "I60.2", null },
                    { "I60.3", null },
                    { "I60.4", null },
                    { "I60.5", null },
                    { "I60.6", null },
                    { "I60.7", null },
                    { "I60.8", null },
                    { "I60.9", null },
                    { "I61.0", null },
                    { "I61.1", null },
                    { "I61.2", null },
                    { "I61.3", null },
                    { "I61.4", null },
                    { "I61.5", null },
                    { "I61.6", null },
                    { "I61.7", null },
                    { "I61.8", null },
                    { "I61.9", null },
                    { "I62.0", null },
                    { "I62.1", null },
                    { "I62.9", null },
                    { "I63.1", null },
                    { "I63.2", null },
                    { "I63.3", null },
                    { "I63.4", null },
                    { "I63.5", null },
                    { "I63.6", null },
                    { "I63.7", null },
                    { "I63.8", null },
                    { "I63.9", null },
                    { "I64", null },
                    { "I69", null },
                    { "I69.0", null },
                    { "I69.1", null },
                    { "I69.2", null },
                    { "I69.3", null },
                    { "I69.4", null },
                    { "I69.8", null },
                    { "G45.0", null },
                    { "G45.1", null },
                    { "G45.2", null },
                    { "G45.3", null },
                    { "G45.4", null },
                    { "G45.8", null },
                    { "G45.9", null },
                    { "G46.1", null },
                    { "G46.2", null },
                    { "G46.3", null },
                    { "G46.4", null },
                    { "G46.5", null },
                    { "G46.6", null },
                    { "G46.7", null },
                    { "G46.8", null },
                    { "I63.0", null },
                    { "G46.0", null },
                };
                object value = null;
                // Only whether the key is present matters; the out value is discarded. Example:
                // "G45.3" in the neurology context returns true, and "G47.0" returns false.
                if (mkbCodes.TryGetValue(mkb, out value))
                {
                    return true;
                }
                else
                    return false;
            }
            else if (context == "Кардиология" && !string.IsNullOrEmpty(mkb))
            {
                // The cardiology list uses the same set pattern and exact matching as the
                // neurology list, with far fewer codes.
                var mkbCodes = new Dictionary<string, object> {
                    { "I20.0", null },
                    { "I21.0", null },
                    { "I21.1", null },
                    { "I21.2", null },
                    { "I21.3", null },
                    { "I21.4", null },
                    { "I22.0", null },
                    { "I22.1", null },
                    { "I22.8", null },
                    { "I22.9", null },
                    { "I24.0", null },
                    { "I24.8", null },
                    { "I24.9", null },
                    { "I21.9", null },
                };
                object value = null;
                // Example: "I20.0" returns true, while "I20.1" is not listed and returns false,
                // even though it shares the I20 category.
                if (mkbCodes.TryGetValue(mkb, out value))
                {
                    return true;
                }
                else
                    return false;
            }

            // Reached when the code is null or empty, or when the context matches neither
            // specialty string.
            return false;
        }


        /// <summary>
        /// Each checkbox handler below follows one pattern. Unchecked collapses the panel to 0×0
        /// and sets the checkbox font to 8pt regular. Checked gives the panel a fixed size and
        /// makes the font bold. RefreshData calls these handlers to rebuild the layout. Here the
        /// panel opens to 752×92.
        /// </summary>
        private void PotentDangSocFact_CheckedChanged(object sender, EventArgs e)
        {

            if (!PotentDangSocFact.Checked)
            {
                HarmfulSocFactorsPanel.Size = new System.Drawing.Size(0, 0);
                PotentDangSocFact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
            }
            else
            {
                HarmfulSocFactorsPanel.Size = new Size(752, 92);
                PotentDangSocFact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// DangHazardFactorsPanel1 opens to 752×92, the same size as the social factors panel
        /// above.
        /// </summary>
        private void DangProductFact_CheckedChanged(object sender, EventArgs e)
        {
            if (!DangProductFact.Checked)
            {
                DangHazardFactorsPanel1.Size = new System.Drawing.Size(0, 0);
                DangProductFact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
            }
            else
            {
                DangHazardFactorsPanel1.Size = new Size(752, 92);
                DangProductFact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// BadHabitsPanel opens to 752×92 when BadHab is checked.
        /// </summary>
        private void BadHab_CheckedChanged(object sender, EventArgs e)
        {
            if (!BadHab.Checked)
            {
                BadHabitsPanel.Size = new System.Drawing.Size(0, 0);
                BadHab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
            }
            else
            {
                BadHabitsPanel.Size = new Size(752, 92);
                BadHab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// PastIllAndOpPanel opens to 752×263, the tallest of the history panels in this group.
        /// </summary>
        private void PastIlCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!PastIlCheckBox.Checked)
            {
                PastIllAndOpPanel.Size = new System.Drawing.Size(0, 0);
                PastIlCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
            }
            else
            {
                PastIllAndOpPanel.Size = new Size(752, 263);
                PastIlCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// This handler sets the font before the size when checked, unlike most of the others; the
        /// order does not change the result. FamilyAnPanel opens to 752×106.
        /// </summary>
        private void FamilyAnCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!FamilyAnCheckBox.Checked)
            {
                FamilyAnPanel.Size = new System.Drawing.Size(0, 0);
                FamilyAnCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
            }
            else
            {
                FamilyAnCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
                FamilyAnPanel.Size = new System.Drawing.Size(752, 106);
            }
        }

        /// <summary>
        /// AllergicPanel opens to 755×104. The _1 suffix is part of the method name that
        /// RefreshData calls.
        /// </summary>
        private void AllergicCheckBox_CheckedChanged_1(object sender, EventArgs e)
        {
            if (!AllergicCheckBox.Checked)
            {
                AllergicPanel.Size = new System.Drawing.Size(0, 0);
                AllergicCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
            }

            else
            {
                AllergicCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
                AllergicPanel.Size = new System.Drawing.Size(755, 104);
            }
        }

        /// <summary>
        /// EdemaPanel opens to 757×200 when EdemaCheckBox1 is checked.
        /// </summary>
        private void EdemaCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!EdemaCheckBox1.Checked)
            {
                EdemaPanel.Size = new System.Drawing.Size(0, 0);
                EdemaCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
            }

            else
            {
                EdemaCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
                EdemaPanel.Size = new System.Drawing.Size(757, 200);
            }
        }

        /// <summary>
        /// MurmurPanel opens to 761×100 when MurmurCheckBox1 is checked.
        /// </summary>
        private void MurmurCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!MurmurCheckBox1.Checked)
            {
                MurmurPanel.Size = new System.Drawing.Size(0, 0);
                MurmurCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
            }

            else
            {
                MurmurPanel.Size = new System.Drawing.Size(761, 100);
                MurmurCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            }

        }

        /// <summary>
        /// PainSyndPanel opens to 761×106 when PainSyndCheckBox1 is checked.
        /// </summary>
        private void PainSyndCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!PainSyndCheckBox1.Checked)
            {
                PainSyndPanel.Size = new System.Drawing.Size(0, 0);
                PainSyndCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
            }

            else
            {
                PainSyndPanel.Size = new System.Drawing.Size(761, 106);
                PainSyndCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// WheezingPanel opens to 761×125 when WheezingCheckBox1 is checked.
        /// </summary>
        private void WheezingCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!WheezingCheckBox1.Checked)
            {
                WheezingPanel.Size = new System.Drawing.Size(0, 0);
                WheezingCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
            }

            else
            {
                WheezingPanel.Size = new System.Drawing.Size(761, 125);
                WheezingCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// This checkbox controls KidneyPanel, which opens to 764×60.
        /// </summary>
        private void PresenceDiseaseCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!PresenceDiseaseCheckBox1.Checked)
            {
                KidneyPanel.Size = new System.Drawing.Size(0, 0);
                PresenceDiseaseCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
            }

            else
            {
                KidneyPanel.Size = new System.Drawing.Size(764, 60);
                PresenceDiseaseCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// Runs after the diagnosis code is edited. It copies the chosen MKB entry's NameEHR into
        /// the main diagnosis description, or sets the description to null when no entry is
        /// selected. It then repeats RefreshData's diagnosis steps (GetDN and the specialty check)
        /// for the new code.
        /// </summary>
        private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
        {
            EHR.Entities.EHR_RUS_MKB308 mkb = this.mkbCodeLinkBox1.DataObject as EHR.Entities.EHR_RUS_MKB308;
            if (mkb != null)
            {
                VimisConsultationProtocolCustom.CdaVimisDiagnosisMain.MKBDesc.Value = mkb.NameEHR.Value;
            }
            else
            {
                VimisConsultationProtocolCustom.CdaVimisDiagnosisMain.MKBDesc.IsNull = true;
            }

            // Both controls are refreshed so they display the description and code now held in the
            // protocol object.
            MkbDescDbcTextBox.RefreshData();
            mkbCodeLinkBox1.RefreshData();
            string criteriaonm = VimisConsultationProtocolCustom.CdaVimisDiagnosisMain.MKBCode.Value;
            GetDN(criteriaonm);

            // Same three-way choice as at the end of RefreshData. With a null or empty code,
            // GetReasonPanel returns false, so the else branch hides every specialty block.
            bool isReasonPanel = GetReasonPanel(VimisConsultationProtocolCustom.CdaVimisDiagnosisMain.MKBCode.Value, this.context);


            if (context == "Кардиология" && isReasonPanel == true)
            {
                CoronaryCheckBox1.Visible = true;
                panel29.Visible = true;
                CoronaryPanel.Visible = true;
                panel30.Visible = true;
                panel32.Visible = true;
                panel34.Visible = true;
            }
            else if (context == "Неврология" && isReasonPanel == true)
            {
                OnmkPanel.Visible = true;
            }
            else
            {
                CoronaryCheckBox1.Visible = false;
                CoronaryPanel.Visible = false;
                panel29.Visible = false;
                panel30.Visible = false;
                panel32.Visible = false;
                panel34.Visible = false;
                OnmkPanel.Visible = false;
            }
        }

        /// <summary>
        /// CompleteCheckBox1 controls SurgicalPanel, which opens to 758×86.
        /// </summary>
        private void CompleteCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!CompleteCheckBox1.Checked)
            {
                SurgicalPanel.Size = new System.Drawing.Size(0, 0);
                CompleteCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
            }

            else
            {
                SurgicalPanel.Size = new System.Drawing.Size(758, 86);
                CompleteCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            }
        }//сопутствующие заболевания и операции

        /// <summary>
        /// CoronaryPanel opens to 757×518, the largest size set in this file. The checkbox's own
        /// visibility is set separately by the diagnosis check in RefreshData and
        /// mkbCodeLinkBox1_OnEdited.
        /// </summary>
        private void CoronaryCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!CoronaryCheckBox1.Checked)
            {
                CoronaryPanel.Size = new System.Drawing.Size(0, 0);
                CoronaryCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
            }

            else
            {
                CoronaryPanel.Size = new System.Drawing.Size(757, 518);
                CoronaryCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// IschemiaPanel opens to 761×87 when IschemiaCheckBox1 is checked.
        /// </summary>
        private void IschemiaCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!IschemiaCheckBox1.Checked)
            {
                IschemiaPanel.Size = new System.Drawing.Size(0, 0);
                IschemiaCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
            }

            else
            {
                IschemiaPanel.Size = new System.Drawing.Size(761, 87);
                IschemiaCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// FibrPanel opens to 761×86 when FibrCheckBox1 is checked.
        /// </summary>
        private void FibrCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!FibrCheckBox1.Checked)
            {
                FibrPanel.Size = new System.Drawing.Size(0, 0);
                FibrCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
            }

            else
            {
                FibrPanel.Size = new System.Drawing.Size(761, 86);
                FibrCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// HeartChronicFailurePanel opens to 761×122 when HeartChronicCheckBox1 is checked.
        /// </summary>
        private void HeartChronicCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!HeartChronicCheckBox1.Checked)
            {
                HeartChronicFailurePanel.Size = new System.Drawing.Size(0, 0);
                HeartChronicCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
            }

            else
            {
                HeartChronicFailurePanel.Size = new System.Drawing.Size(761, 122);
                HeartChronicCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// ComplPanel opens to 761×39, the smallest open size in this file.
        /// </summary>
        private void ComplicationsCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!ComplicationsCheckBox1.Checked)
            {
                ComplPanel.Size = new System.Drawing.Size(0, 0);
                ComplicationsCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
            }

            else
            {
                ComplPanel.Size = new System.Drawing.Size(761, 39);
                ComplicationsCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            }
        }
    }
}
