/*
 * Handles the add action of twelve list views on the consultation protocol form. Each handler
 * opens a multi-select list of one EHR.Entities record type, filtered by a value from
 * GetEhrRusRefBookIDProcess.Run, and for every record the user picks it creates a new child entity
 * under VimisConsultationProtocolCustom and links the pick to it. OpenListProcess.Run can return
 * either a QueryResult of several rows or a single entity, so every handler has a branch for both
 * shapes and does nothing when the result is neither. After children are added, the form is marked
 * dirty and the matching list view reloads so the new rows appear. Dispose releases the designer
 * component container and then runs base cleanup.
 */
using System.Windows.Forms;

using VCLib.Common;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;

using AKUZ.Entities;

using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Processes.UI;
using PriteTra.Common;
using PriteTra.Common.Util;
using System.Windows.Forms;
using PriteTra.UI;


namespace AKUZ.Client.DataForms.CDAForms.VIMIS
{
    public partial class VimisCdaSszConsultationProtocolFormNew : AKUZDataForm
    {
        /// <summary>
        /// Runs when the user adds to SkinAssesListView21. It lets the user pick EHR_RUS_J7N76L1P3R
        /// records and appends one CDA_VIMIS_SKIN_EVALUATION child per pick to
        /// CdaVimisSkinEvaluations. The other eleven handlers below follow this same sequence with
        /// their own entity, collection and list view, so a change to the pattern usually has to be
        /// repeated in each of them.
        /// </summary>
        private void SkinAssesListView21_OnAdd_1(object sender, PriteTra.UI.DbcListViewCancelEventArgs e) {
            // Fetches the value the picker is filtered on, keyed by the target child entity name
            // and its attribute name. It is kept as a plain object and passed straight into the
            // filter constant, so its type is whatever the lookup returns.
            object eHR_RUS_J7N76L1P3R_ = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_SKIN_EVALUATION", "EhrRusJ7N76L1P3R");
            PriteTra.Common.UI.StandardListFormParameters 
                eHR_RUS_J7N76L1P3RParameters = new PriteTra.Common.UI.StandardListFormParameters();
            // The list entity is given as a string and must match the type the result is cast to
            // below. If they differ, the multi-pick branch throws on the cast and the single-pick
            // branch quietly adds nothing.
            eHR_RUS_J7N76L1P3RParameters.Entity = "EHR.EHR_RUS_J7N76L1P3R";
            // Only the siaNameEHR attribute is requested for the rows shown in the picker.
            eHR_RUS_J7N76L1P3RParameters.FetchAttributes = new PriteTra.Expression.PathsCollection(EHR.Entities.EHR_RUS_J7N76L1P3R.siaNameEHR);
            eHR_RUS_J7N76L1P3RParameters.AutoSelectNewObject = true;
            // MultiSelect lets the picker return several rows at once, which is why the
            // QueryResult branch below is needed alongside the single-entity branch.
            eHR_RUS_J7N76L1P3RParameters.MultiSelect = true;
            // Builds a criterion between the sipEhrRusRefBooks path of each row and the looked-up
            // constant. It is set as the hidden filter, so the picker only offers rows that
            // satisfy it.
            eHR_RUS_J7N76L1P3RParameters.HiddenFilterLexem =  new PriteTra.Expression.Criterion(((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.Path(EHR.Entities.EHR_RUS_J7N76L1P3R.sipEhrRusRefBooks))), ((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.ConstOperand(eHR_RUS_J7N76L1P3R_))));

            // Opens the list and returns the user's choice as an object; the runtime type of that
            // object decides which branch runs.
            object result = PriteTra.Processes.UI.OpenListProcess.Run(((PriteTra.Common.UI.StandardListFormParameters)(eHR_RUS_J7N76L1P3RParameters)), true);
            PriteTra.Common.QueryResult 
                EHR_RUS_J7N76L1P3Rs = result as PriteTra.Common.QueryResult;
            // A QueryResult means the multi-row shape. Anything else, including null, falls to the
            // else branch, which tries it as a single entity.
            if ((EHR_RUS_J7N76L1P3Rs != null))
            {
                // An empty QueryResult (Count 0) creates no child and leaves the form neither
                // dirty nor refreshed.
                if (((EHR_RUS_J7N76L1P3Rs != null) 
                            && (EHR_RUS_J7N76L1P3Rs.Count > 0)))
                {
                    // Example: picking three rows gives Count 3, three passes here, three
                    // AddNewChild calls, then one SetDirty and one refresh. The explicit cast
                    // assumes every row is an EHR_RUS_J7N76L1P3R; a row of another type would
                    // throw InvalidCastException.
                    foreach (PriteTra.Common.BaseObject o in EHR_RUS_J7N76L1P3Rs)
                    {
                        // This local shares its name with the EHR namespace. In type positions
                        // such as casts the name still resolves to the namespace, but in an
                        // expression like a call on EHR.Entities it would bind to this local.
                        EHR.Entities.EHR_RUS_J7N76L1P3R EHR = ((EHR.Entities.EHR_RUS_J7N76L1P3R)(o));
                        
                        // The child is created through CdaVimisSkinEvaluations.AddNewChild and is
                        // not added anywhere else here, so that call is what ties it to the
                        // protocol object.
                        AKUZ.Entities.CDA_VIMIS_SKIN_EVALUATION cdaVimisSkinEvaluation = ((AKUZ.Entities.CDA_VIMIS_SKIN_EVALUATION)(VimisConsultationProtocolCustom.CdaVimisSkinEvaluations.AddNewChild()));
                        // The link to the pick is the only value set on the new child. No check is
                        // made against existing children, so adding a record that is already
                        // listed creates a second child that points at it.
                        cdaVimisSkinEvaluation.EhrRusJ7N76L1P3R = EHR;
                    }
                    // SetDirty and RefreshData run once after the loop rather than once per row,
                    // so a multi-pick causes a single reload of SkinAssesListView21.
                    this.SetDirty();
                    this.SkinAssesListView21.RefreshData();
                }
            }
            else
            {
                // Single-entity shape: the result is tried as one EHR_RUS_J7N76L1P3R. A null
                // result or a result of any other type leaves the form unchanged.
                EHR.Entities.EHR_RUS_J7N76L1P3R EHR = (result as EHR.Entities.EHR_RUS_J7N76L1P3R);
                if ((EHR != null))
                {
                    // Same steps as the loop body, applied to exactly one child, followed by the
                    // same dirty flag and refresh.
                    AKUZ.Entities.CDA_VIMIS_SKIN_EVALUATION cdaVimisSkinEvaluation = ((AKUZ.Entities.CDA_VIMIS_SKIN_EVALUATION)(VimisConsultationProtocolCustom.CdaVimisSkinEvaluations.AddNewChild()));
                    cdaVimisSkinEvaluation.EhrRusJ7N76L1P3R = EHR;
                    this.SetDirty();
                    this.SkinAssesListView21.RefreshData();
                }
            }
        }

        /// <summary>
        /// Add handler for HeartSoundAssesListView21. Picked EHR_RUS_OEP30QTP19 records become
        /// CDA_VIMIS_HEART_ASSESSMENT children in CdaVimisHeartAssessments.
        /// </summary>
        private void HeartSoundAssesListView21_OnAdd_1(object sender, PriteTra.UI.DbcListViewCancelEventArgs e) {
            // The filter value is keyed by the heart assessment entity and its EhrRusOep30qtp19
            // attribute.
            object eHR_RUS_OEP30QTP19_ = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_HEART_ASSESSMENT", "EhrRusOep30qtp19");
            PriteTra.Common.UI.StandardListFormParameters eHR_RUS_OEP30QTP19Parameters = new PriteTra.Common.UI.StandardListFormParameters();
            eHR_RUS_OEP30QTP19Parameters.Entity = "EHR.EHR_RUS_OEP30QTP19";
            eHR_RUS_OEP30QTP19Parameters.FetchAttributes = new PriteTra.Expression.PathsCollection(EHR.Entities.EHR_RUS_OEP30QTP19.siaNameEHR);
            eHR_RUS_OEP30QTP19Parameters.AutoSelectNewObject = true;
            eHR_RUS_OEP30QTP19Parameters.MultiSelect = true;
            eHR_RUS_OEP30QTP19Parameters.HiddenFilterLexem =  new PriteTra.Expression.Criterion(((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.Path(EHR.Entities.EHR_RUS_OEP30QTP19.sipEhrRusRefBooks))), ((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.ConstOperand(eHR_RUS_OEP30QTP19_))));
            object result = PriteTra.Processes.UI.OpenListProcess.Run(((PriteTra.Common.UI.StandardListFormParameters)(eHR_RUS_OEP30QTP19Parameters)), true);
            PriteTra.Common.QueryResult 
                EHR_RUS_OEP30QTP19s = result as PriteTra.Common.QueryResult;
            // Multi-row shape. A QueryResult with Count 0 falls through without any change.
            if ((EHR_RUS_OEP30QTP19s != null))
            {
                if (((EHR_RUS_OEP30QTP19s != null) 
                            && (EHR_RUS_OEP30QTP19s.Count > 0)))
                {
                    foreach (PriteTra.Common.BaseObject o in EHR_RUS_OEP30QTP19s)
                    {
                        // As in the skin handler, a row that is not an EHR_RUS_OEP30QTP19 would
                        // throw here.
                        EHR.Entities.EHR_RUS_OEP30QTP19 EHR = ((EHR.Entities.EHR_RUS_OEP30QTP19)(o));
                        AKUZ.Entities.CDA_VIMIS_HEART_ASSESSMENT cdaVimisHeartAssessment = ((AKUZ.Entities.CDA_VIMIS_HEART_ASSESSMENT)(VimisConsultationProtocolCustom.CdaVimisHeartAssessments.AddNewChild()));
                        cdaVimisHeartAssessment.EhrRusOep30qtp19 = EHR;
                    }
                    // Marking dirty after the loop means one dirty flag and one reload of
                    // HeartSoundAssesListView21 per selection.
                    this.SetDirty();
                    HeartSoundAssesListView21.RefreshData();
                }
            }
            else
            {
                // Single-entity shape; null or another type adds nothing.
                EHR.Entities.EHR_RUS_OEP30QTP19 EHR = (result as EHR.Entities.EHR_RUS_OEP30QTP19);
                if ((EHR != null))
                {
                    AKUZ.Entities.CDA_VIMIS_HEART_ASSESSMENT cdaVimisHeartAssessment = ((AKUZ.Entities.CDA_VIMIS_HEART_ASSESSMENT)(VimisConsultationProtocolCustom.CdaVimisHeartAssessments.AddNewChild()));
                    cdaVimisHeartAssessment.EhrRusOep30qtp19 = EHR;

                    this.SetDirty();
                    HeartSoundAssesListView21.RefreshData();
                }
            }
        }

        /// <summary>
        /// Add handler for MurmurListView21. Each picked EHR_RUS_UADVQOV75M record becomes a
        /// CDA_VIMIS_HEART_MURMUR_DESC child in CdaVimisHeartMurmurDescs.
        /// </summary>
        private void MurmurListView21_OnAdd_1(object sender, PriteTra.UI.DbcListViewCancelEventArgs e) {
            // Lookup keyed by the murmur child entity and its EhrRusUadvqov75m attribute; the
            // result becomes the hidden filter constant.
            object eHR_RUS_UADVQOV75M_ = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_HEART_MURMUR_DESC", "EhrRusUadvqov75m");
            PriteTra.Common.UI.StandardListFormParameters eHR_RUS_UADVQOV75MParameters = new PriteTra.Common.UI.StandardListFormParameters();
            eHR_RUS_UADVQOV75MParameters.Entity = "EHR.EHR_RUS_UADVQOV75M";
            eHR_RUS_UADVQOV75MParameters.FetchAttributes = new PriteTra.Expression.PathsCollection(EHR.Entities.EHR_RUS_UADVQOV75M.siaNameEHR);
            eHR_RUS_UADVQOV75MParameters.AutoSelectNewObject = true;
            eHR_RUS_UADVQOV75MParameters.MultiSelect = true;
            eHR_RUS_UADVQOV75MParameters.HiddenFilterLexem =  new PriteTra.Expression.Criterion(((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.Path(EHR.Entities.EHR_RUS_UADVQOV75M.sipEhrRusRefBooks))), ((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.ConstOperand(eHR_RUS_UADVQOV75M_))));
            object result = PriteTra.Processes.UI.OpenListProcess.Run(((PriteTra.Common.UI.StandardListFormParameters)(eHR_RUS_UADVQOV75MParameters)), true);
            PriteTra.Common.QueryResult 
                EHR_RUS_UADVQOV75Ms = result as PriteTra.Common.QueryResult;
            // Multi-row shape first, then the single-entity fallback in the else branch.
            if ((EHR_RUS_UADVQOV75Ms != null))
            {
                if (((EHR_RUS_UADVQOV75Ms != null) 
                            && (EHR_RUS_UADVQOV75Ms.Count > 0)))
                {
                    foreach (PriteTra.Common.BaseObject o in EHR_RUS_UADVQOV75Ms)
                    {
                        EHR.Entities.EHR_RUS_UADVQOV75M EHR = ((EHR.Entities.EHR_RUS_UADVQOV75M)(o));
                        // One new child per picked row; the refresh after the loop shows all of
                        // them at once.
                        AKUZ.Entities.CDA_VIMIS_HEART_MURMUR_DESC cdaVimisHeartMurmurDesc = ((AKUZ.Entities.CDA_VIMIS_HEART_MURMUR_DESC)(VimisConsultationProtocolCustom.CdaVimisHeartMurmurDescs.AddNewChild()));
                        cdaVimisHeartMurmurDesc.EhrRusUadvqov75m = EHR;
                    }
                    this.SetDirty();
                    this.MurmurListView21.RefreshData();
                }
            }
            else
            {
                // Single-entity fallback; a null result leaves the murmur list as it was.
                EHR.Entities.EHR_RUS_UADVQOV75M EHR = (result as EHR.Entities.EHR_RUS_UADVQOV75M);
                if ((EHR != null))
                {
                    AKUZ.Entities.CDA_VIMIS_HEART_MURMUR_DESC cdaVimisHeartMurmurDesc = ((AKUZ.Entities.CDA_VIMIS_HEART_MURMUR_DESC)(VimisConsultationProtocolCustom.CdaVimisHeartMurmurDescs.AddNewChild()));
                    cdaVimisHeartMurmurDesc.EhrRusUadvqov75m = EHR;
                    this.SetDirty();
                    this.MurmurListView21.RefreshData();  
                }
            }
        }

        /// <summary>
        /// Add handler for PulseDescListView21. Picked EHR_RUS_S7L4S0Q4DG records become
        /// CDA_VIMIS_PULSE_DESC children in CdaVimisPulseDescs.
        /// </summary>
        private void PulseDescListView21_OnAdd_1(object sender, PriteTra.UI.DbcListViewCancelEventArgs e) {
            // Lookup keyed by the pulse child entity and its EhrRusS7L4S0Q4DG attribute.
            object eHR_RUS_S7L4S0Q4DG_ = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_PULSE_DESC", "EhrRusS7L4S0Q4DG");
            PriteTra.Common.UI.StandardListFormParameters eHR_RUS_S7L4S0Q4DGParameters = new PriteTra.Common.UI.StandardListFormParameters();
            eHR_RUS_S7L4S0Q4DGParameters.Entity = "EHR.EHR_RUS_S7L4S0Q4DG";
            eHR_RUS_S7L4S0Q4DGParameters.FetchAttributes = new PriteTra.Expression.PathsCollection(EHR.Entities.EHR_RUS_S7L4S0Q4DG.siaNameEHR);
            eHR_RUS_S7L4S0Q4DGParameters.AutoSelectNewObject = true;
            eHR_RUS_S7L4S0Q4DGParameters.MultiSelect = true;
            eHR_RUS_S7L4S0Q4DGParameters.HiddenFilterLexem =  new PriteTra.Expression.Criterion(((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.Path(EHR.Entities.EHR_RUS_S7L4S0Q4DG.sipEhrRusRefBooks))), ((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.ConstOperand(eHR_RUS_S7L4S0Q4DG_))));
            object result = PriteTra.Processes.UI.OpenListProcess.Run(((PriteTra.Common.UI.StandardListFormParameters)(eHR_RUS_S7L4S0Q4DGParameters)), true);
            PriteTra.Common.QueryResult 
                EHR_RUS_S7L4S0Q4DGs = result as PriteTra.Common.QueryResult;
            // Multi-row shape. With an empty selection, neither SetDirty nor RefreshData runs.
            if ((EHR_RUS_S7L4S0Q4DGs != null))
            {
                if (((EHR_RUS_S7L4S0Q4DGs != null) 
                            && (EHR_RUS_S7L4S0Q4DGs.Count > 0)))
                {
                    foreach (PriteTra.Common.BaseObject o in EHR_RUS_S7L4S0Q4DGs)
                    {
                        EHR.Entities.EHR_RUS_S7L4S0Q4DG EHR = ((EHR.Entities.EHR_RUS_S7L4S0Q4DG)(o));
                        // The child is obtained from CdaVimisPulseDescs.AddNewChild before its
                        // link is set, so the link is set on an object that already sits in that
                        // collection.
                        AKUZ.Entities.CDA_VIMIS_PULSE_DESC cdaVimisPulseDesc = ((AKUZ.Entities.CDA_VIMIS_PULSE_DESC)(VimisConsultationProtocolCustom.CdaVimisPulseDescs.AddNewChild()));
                        cdaVimisPulseDesc.EhrRusS7L4S0Q4DG = EHR;
                    }
                    this.SetDirty();
                    this.PulseDescListView21.RefreshData();
                }
            }
            else
            {
                // Single-entity fallback for the same record type.
                EHR.Entities.EHR_RUS_S7L4S0Q4DG EHR = (result as EHR.Entities.EHR_RUS_S7L4S0Q4DG);
                if ((EHR != null))
                {
                    AKUZ.Entities.CDA_VIMIS_PULSE_DESC cdaVimisPulseDesc = ((AKUZ.Entities.CDA_VIMIS_PULSE_DESC)(VimisConsultationProtocolCustom.CdaVimisPulseDescs.AddNewChild()));
                    cdaVimisPulseDesc.EhrRusS7L4S0Q4DG = EHR;
                    this.SetDirty();
                    this.PulseDescListView21.RefreshData();
                }
            }
        }

        /// <summary>
        /// Add handler for ArteriaDescListView21. Despite the view's name, its children go to
        /// CdaVimisLowerPulsations as CDA_VIMIS_LOWER_PULSATION, each linked to a picked
        /// EHR_RUS_GFH8V2JTQ2.
        /// </summary>
        private void ArteriaDescListView21_OnAdd_1(object sender, PriteTra.UI.DbcListViewCancelEventArgs e) {
            // Lookup keyed by the lower pulsation entity and its EhrRusGfh8v2jtq2 attribute.
            object eHR_RUS_GFH8V2JTQ2_ = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_LOWER_PULSATION", "EhrRusGfh8v2jtq2");
            PriteTra.Common.UI.StandardListFormParameters eHR_RUS_GFH8V2JTQ2Parameters = new PriteTra.Common.UI.StandardListFormParameters();
            eHR_RUS_GFH8V2JTQ2Parameters.Entity = "EHR.EHR_RUS_GFH8V2JTQ2";
            eHR_RUS_GFH8V2JTQ2Parameters.FetchAttributes = new PriteTra.Expression.PathsCollection(EHR.Entities.EHR_RUS_GFH8V2JTQ2.siaNameEHR);
            eHR_RUS_GFH8V2JTQ2Parameters.AutoSelectNewObject = true;
            eHR_RUS_GFH8V2JTQ2Parameters.MultiSelect = true;
            eHR_RUS_GFH8V2JTQ2Parameters.HiddenFilterLexem =  new PriteTra.Expression.Criterion(((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.Path(EHR.Entities.EHR_RUS_GFH8V2JTQ2.sipEhrRusRefBooks))), ((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.ConstOperand(eHR_RUS_GFH8V2JTQ2_))));
            object result = PriteTra.Processes.UI.OpenListProcess.Run(((PriteTra.Common.UI.StandardListFormParameters)(eHR_RUS_GFH8V2JTQ2Parameters)), true);
            PriteTra.Common.QueryResult 
                        EHR_RUS_GFH8V2JTQ2s = result as PriteTra.Common.QueryResult;
            // Multi-row shape; a QueryResult with Count 0 adds nothing.
            if ((EHR_RUS_GFH8V2JTQ2s != null))
            {
                if (((EHR_RUS_GFH8V2JTQ2s != null) 
                            && (EHR_RUS_GFH8V2JTQ2s.Count > 0)))
                {
                    foreach (PriteTra.Common.BaseObject o in EHR_RUS_GFH8V2JTQ2s)
                    {
                        EHR.Entities.EHR_RUS_GFH8V2JTQ2 EHR = ((EHR.Entities.EHR_RUS_GFH8V2JTQ2)(o));
                        // One child per picked row, linked through EhrRusGfh8v2jtq2.
                        AKUZ.Entities.CDA_VIMIS_LOWER_PULSATION cdaVimisLowerPulsation = ((AKUZ.Entities.CDA_VIMIS_LOWER_PULSATION)(VimisConsultationProtocolCustom.CdaVimisLowerPulsations.AddNewChild()));
                        cdaVimisLowerPulsation.EhrRusGfh8v2jtq2 = EHR;
                    }
                    this.SetDirty();
                    this.ArteriaDescListView21.RefreshData();
                }
            }
            else
            {
                // Single-entity fallback; a null or other-typed result makes no change.
                EHR.Entities.EHR_RUS_GFH8V2JTQ2 EHR = (result as EHR.Entities.EHR_RUS_GFH8V2JTQ2);
                if ((EHR != null))
                {
                    AKUZ.Entities.CDA_VIMIS_LOWER_PULSATION cdaVimisLowerPulsation = ((AKUZ.Entities.CDA_VIMIS_LOWER_PULSATION)(VimisConsultationProtocolCustom.CdaVimisLowerPulsations.AddNewChild()));
                    cdaVimisLowerPulsation.EhrRusGfh8v2jtq2 = EHR;
                    this.SetDirty();
                    this.ArteriaDescListView21.RefreshData();
                }
            }
        }

        /// <summary>
        /// Add handler for WheezingListView21. Picked EHR_RUS_J9V1193N8L records become
        /// CDA_VIMIS_CHARACT_WHEEZING children in CdaVimisCharactWheezings.
        /// </summary>
        private void WheezingListView21_OnAdd_1(object sender, PriteTra.UI.DbcListViewCancelEventArgs e) {
            // Lookup keyed by the wheezing child entity and its EhrRusJ9V1193N8L attribute.
            object eHR_RUS_J9V1193N8L_ = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_CHARACT_WHEEZING", "EhrRusJ9V1193N8L");
            PriteTra.Common.UI.StandardListFormParameters eHR_RUS_J9V1193N8LParameters = new PriteTra.Common.UI.StandardListFormParameters();
            eHR_RUS_J9V1193N8LParameters.Entity = "EHR.EHR_RUS_J9V1193N8L";
            eHR_RUS_J9V1193N8LParameters.FetchAttributes = new PriteTra.Expression.PathsCollection(EHR.Entities.EHR_RUS_J9V1193N8L.siaNameEHR);
            eHR_RUS_J9V1193N8LParameters.AutoSelectNewObject = true;
            eHR_RUS_J9V1193N8LParameters.MultiSelect = true;
            eHR_RUS_J9V1193N8LParameters.HiddenFilterLexem =  new PriteTra.Expression.Criterion(((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.Path(EHR.Entities.EHR_RUS_J9V1193N8L.sipEhrRusRefBooks))), ((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.ConstOperand(eHR_RUS_J9V1193N8L_))));
            object result = PriteTra.Processes.UI.OpenListProcess.Run(((PriteTra.Common.UI.StandardListFormParameters)(eHR_RUS_J9V1193N8LParameters)), true);
            PriteTra.Common.QueryResult 
                EHR_RUS_J9V1193N8Ls = result as PriteTra.Common.QueryResult;
            // Multi-row shape first; anything that is not a QueryResult is tried as a single
            // record.
            if ((EHR_RUS_J9V1193N8Ls != null))
            {
                if (((EHR_RUS_J9V1193N8Ls != null) 
                            && (EHR_RUS_J9V1193N8Ls.Count > 0)))
                {
                    foreach (PriteTra.Common.BaseObject o in EHR_RUS_J9V1193N8Ls)
                    {
                        EHR.Entities.EHR_RUS_J9V1193N8L EHR = ((EHR.Entities.EHR_RUS_J9V1193N8L)(o));
                        // A new child per row, each pointing at its own pick through
                        // EhrRusJ9V1193N8L.
                        AKUZ.Entities.CDA_VIMIS_CHARACT_WHEEZING cdaVimisCharactWheezing = ((AKUZ.Entities.CDA_VIMIS_CHARACT_WHEEZING)(VimisConsultationProtocolCustom.CdaVimisCharactWheezings.AddNewChild()));
                        cdaVimisCharactWheezing.EhrRusJ9V1193N8L = EHR;
                    }
                    this.SetDirty();
                    this.WheezingListView21.RefreshData();
                }
            }
            else
            {
                // Single-entity fallback, followed by the same dirty flag and refresh.
                EHR.Entities.EHR_RUS_J9V1193N8L EHR = (result as EHR.Entities.EHR_RUS_J9V1193N8L);
                if ((EHR != null))
                {
                    AKUZ.Entities.CDA_VIMIS_CHARACT_WHEEZING cdaVimisCharactWheezing = ((AKUZ.Entities.CDA_VIMIS_CHARACT_WHEEZING)(VimisConsultationProtocolCustom.CdaVimisCharactWheezings.AddNewChild()));
                    cdaVimisCharactWheezing.EhrRusJ9V1193N8L = EHR;
                    this.SetDirty();
                    this.WheezingListView21.RefreshData();
                }
            }
        }

        /// <summary>
        /// Add handler for TongueDescListView21. Picked EHR_RUS_SIHG35B0GC records become
        /// CDA_VIMIS_TONGUE_DESC children in CdaVimisTongueDescs.
        /// </summary>
        private void TongueDescListView21_OnAdd_1(object sender, PriteTra.UI.DbcListViewCancelEventArgs e) {
            // Lookup keyed by the tongue description entity and its EhrRusSihg35b0gc attribute.
            object eHR_RUS_SIHG35B0GC_ = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_TONGUE_DESC", "EhrRusSihg35b0gc");
            PriteTra.Common.UI.StandardListFormParameters eHR_RUS_SIHG35B0GCParameters = new PriteTra.Common.UI.StandardListFormParameters();
            eHR_RUS_SIHG35B0GCParameters.Entity = "EHR.EHR_RUS_SIHG35B0GC";
            eHR_RUS_SIHG35B0GCParameters.FetchAttributes = new PriteTra.Expression.PathsCollection(EHR.Entities.EHR_RUS_SIHG35B0GC.siaNameEHR);
            eHR_RUS_SIHG35B0GCParameters.AutoSelectNewObject = true;
            eHR_RUS_SIHG35B0GCParameters.MultiSelect = true;
            eHR_RUS_SIHG35B0GCParameters.HiddenFilterLexem =  new PriteTra.Expression.Criterion(((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.Path(EHR.Entities.EHR_RUS_SIHG35B0GC.sipEhrRusRefBooks))), ((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.ConstOperand(eHR_RUS_SIHG35B0GC_))));
            object result = PriteTra.Processes.UI.OpenListProcess.Run(((PriteTra.Common.UI.StandardListFormParameters)(eHR_RUS_SIHG35B0GCParameters)), true);
            PriteTra.Common.QueryResult 
                EHR_RUS_SIHG35B0GCs = result as PriteTra.Common.QueryResult;
            // Multi-row shape; an empty result produces no change.
            if ((EHR_RUS_SIHG35B0GCs != null))
            {
                if (((EHR_RUS_SIHG35B0GCs != null) 
                            && (EHR_RUS_SIHG35B0GCs.Count > 0)))
                {
                    foreach (PriteTra.Common.BaseObject o in EHR_RUS_SIHG35B0GCs)
                    {
                        EHR.Entities.EHR_RUS_SIHG35B0GC EHR = ((EHR.Entities.EHR_RUS_SIHG35B0GC)(o));
                        // One child per row, linked through EhrRusSihg35b0gc.
                        AKUZ.Entities.CDA_VIMIS_TONGUE_DESC cdaVimisTongueDesc = ((AKUZ.Entities.CDA_VIMIS_TONGUE_DESC)(VimisConsultationProtocolCustom.CdaVimisTongueDescs.AddNewChild()));
                        cdaVimisTongueDesc.EhrRusSihg35b0gc = EHR;
                    }
                    this.SetDirty();
                    TongueDescListView21.RefreshData();
                }
            }
            else
            {
                // Single-entity fallback for EHR_RUS_SIHG35B0GC.
                EHR.Entities.EHR_RUS_SIHG35B0GC EHR = (result as EHR.Entities.EHR_RUS_SIHG35B0GC);
                if ((EHR != null))
                {
                    AKUZ.Entities.CDA_VIMIS_TONGUE_DESC cdaVimisTongueDesc = ((AKUZ.Entities.CDA_VIMIS_TONGUE_DESC)(VimisConsultationProtocolCustom.CdaVimisTongueDescs.AddNewChild()));
                    cdaVimisTongueDesc.EhrRusSihg35b0gc = EHR;
                    this.SetDirty();
                    TongueDescListView21.RefreshData();
                }
            }
        }

        /// <summary>
        /// Add handler for AbdomenListView21. Picked EHR_RUS_6UP84PBIOQ records become
        /// CDA_VIMIS_ABDOMEN_DESC children in CdaVimisAbdomenDescs.
        /// </summary>
        private void AbdomenListView21_OnAdd_1(object sender, PriteTra.UI.DbcListViewCancelEventArgs e) {
            // Lookup keyed by the abdomen entity and its EhrRus6up84pbioq attribute.
            object eHR_RUS_6UP84PBIOQ_ = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_ABDOMEN_DESC", "EhrRus6up84pbioq");
            PriteTra.Common.UI.StandardListFormParameters eHR_RUS_6UP84PBIOQParameters = new PriteTra.Common.UI.StandardListFormParameters();
            eHR_RUS_6UP84PBIOQParameters.Entity = "EHR.EHR_RUS_6UP84PBIOQ";
            eHR_RUS_6UP84PBIOQParameters.FetchAttributes = new PriteTra.Expression.PathsCollection(EHR.Entities.EHR_RUS_6UP84PBIOQ.siaNameEHR);
            eHR_RUS_6UP84PBIOQParameters.AutoSelectNewObject = true;
            eHR_RUS_6UP84PBIOQParameters.MultiSelect = true;
            eHR_RUS_6UP84PBIOQParameters.HiddenFilterLexem =  new PriteTra.Expression.Criterion(((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.Path(EHR.Entities.EHR_RUS_6UP84PBIOQ.sipEhrRusRefBooks))), ((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.ConstOperand(eHR_RUS_6UP84PBIOQ_))));
            object result = PriteTra.Processes.UI.OpenListProcess.Run(((PriteTra.Common.UI.StandardListFormParameters)(eHR_RUS_6UP84PBIOQParameters)), true);
            PriteTra.Common.QueryResult 
                EHR_RUS_6UP84PBIOQs = result as PriteTra.Common.QueryResult;
            // Multi-row shape; Count 0 leaves the form untouched.
            if ((EHR_RUS_6UP84PBIOQs != null))
            {
                if (((EHR_RUS_6UP84PBIOQs != null) 
                            && (EHR_RUS_6UP84PBIOQs.Count > 0)))
                {
                    foreach (PriteTra.Common.BaseObject o in EHR_RUS_6UP84PBIOQs)
                    {
                        EHR.Entities.EHR_RUS_6UP84PBIOQ EHR = ((EHR.Entities.EHR_RUS_6UP84PBIOQ)(o));
                        // One child per row, linked through EhrRus6up84pbioq.
                        AKUZ.Entities.CDA_VIMIS_ABDOMEN_DESC cdaVimisAbdomenDesc = ((AKUZ.Entities.CDA_VIMIS_ABDOMEN_DESC)(VimisConsultationProtocolCustom.CdaVimisAbdomenDescs.AddNewChild()));
                        cdaVimisAbdomenDesc.EhrRus6up84pbioq = EHR;
                    }
                    this.SetDirty();
                    AbdomenListView21.RefreshData();
                }
            }
            else
            {
                // Single-entity fallback; null adds nothing.
                EHR.Entities.EHR_RUS_6UP84PBIOQ EHR = (result as EHR.Entities.EHR_RUS_6UP84PBIOQ);
                if ((EHR != null))
                {
                    AKUZ.Entities.CDA_VIMIS_ABDOMEN_DESC cdaVimisAbdomenDesc = ((AKUZ.Entities.CDA_VIMIS_ABDOMEN_DESC)(VimisConsultationProtocolCustom.CdaVimisAbdomenDescs.AddNewChild()));
                    cdaVimisAbdomenDesc.EhrRus6up84pbioq = EHR;
                    this.SetDirty();
                    AbdomenListView21.RefreshData();
                }
            }
        }

        /// <summary>
        /// Add handler for AffectedCoronaryListView21. This handler and the next two all open the
        /// same EHR_RUS_DGU0H3GBK1 list, but each feeds a different child collection. Here the
        /// target is CdaVimisAffectedCoronaryArterys.
        /// </summary>
        private void AffectedCoronaryListView21_OnAdd_1(object sender, PriteTra.UI.DbcListViewCancelEventArgs e) {
            // The first argument names the coronary artery child entity, so the filter constant
            // can differ from the one used by the necrosis and artery handlers even though the
            // list type is the same.
            object eHR_RUS_DGU0H3GBK1_ = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_AFFECTED_CORONARY_ARTERY", "EhrRusDgu0h3gbk1");
            PriteTra.Common.UI.StandardListFormParameters eHR_RUS_DGU0H3GBK1Parameters = new PriteTra.Common.UI.StandardListFormParameters();
            eHR_RUS_DGU0H3GBK1Parameters.Entity = "EHR.EHR_RUS_DGU0H3GBK1";
            eHR_RUS_DGU0H3GBK1Parameters.FetchAttributes = new PriteTra.Expression.PathsCollection(EHR.Entities.EHR_RUS_DGU0H3GBK1.siaNameEHR);
            eHR_RUS_DGU0H3GBK1Parameters.AutoSelectNewObject = true;
            eHR_RUS_DGU0H3GBK1Parameters.MultiSelect = true;
            eHR_RUS_DGU0H3GBK1Parameters.HiddenFilterLexem =  new PriteTra.Expression.Criterion(((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.Path(EHR.Entities.EHR_RUS_DGU0H3GBK1.sipEhrRusRefBooks))), ((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.ConstOperand(eHR_RUS_DGU0H3GBK1_))));
            object result = PriteTra.Processes.UI.OpenListProcess.Run(((PriteTra.Common.UI.StandardListFormParameters)(eHR_RUS_DGU0H3GBK1Parameters)), true);
            PriteTra.Common.QueryResult 
                EHR_RUS_DGU0H3GBK1s = result as PriteTra.Common.QueryResult;
            // Multi-row shape; an empty result adds nothing.
            if ((EHR_RUS_DGU0H3GBK1s != null))
            {
                if (((EHR_RUS_DGU0H3GBK1s != null) 
                            && (EHR_RUS_DGU0H3GBK1s.Count > 0)))
                {
                    // The typed loop variable makes C# cast each element to EHR_RUS_DGU0H3GBK1, so
                    // a row of another type would throw InvalidCastException just as the explicit
                    // casts in the other handlers would.
                    foreach (EHR.Entities.EHR_RUS_DGU0H3GBK1 EHR in EHR_RUS_DGU0H3GBK1s)
                    {
                        // One CDA_VIMIS_AFFECTED_CORONARY_ARTERY per pick, linked through
                        // EhrRusDgu0h3gbk1.
                        AKUZ.Entities.CDA_VIMIS_AFFECTED_CORONARY_ARTERY cdaVimisAffectedCoronaryArtery = ((AKUZ.Entities.CDA_VIMIS_AFFECTED_CORONARY_ARTERY)(VimisConsultationProtocolCustom.CdaVimisAffectedCoronaryArterys.AddNewChild()));
                        cdaVimisAffectedCoronaryArtery.EhrRusDgu0h3gbk1 = EHR;
                    }
                    this.SetDirty();
                    AffectedCoronaryListView21.RefreshData();
                }
            }
            else
            {
                // Single-entity fallback.
                EHR.Entities.EHR_RUS_DGU0H3GBK1 EHR = (result as EHR.Entities.EHR_RUS_DGU0H3GBK1);
                if ((EHR != null))
                {
                    AKUZ.Entities.CDA_VIMIS_AFFECTED_CORONARY_ARTERY cdaVimisAffectedCoronaryArtery = ((AKUZ.Entities.CDA_VIMIS_AFFECTED_CORONARY_ARTERY)(VimisConsultationProtocolCustom.CdaVimisAffectedCoronaryArterys.AddNewChild()));
                    cdaVimisAffectedCoronaryArtery.EhrRusDgu0h3gbk1 = EHR;
                    this.SetDirty();
                    AffectedCoronaryListView21.RefreshData();
                }
            }
        }

        /// <summary>
        /// Add handler for NecroListView21. It uses the same EHR_RUS_DGU0H3GBK1 list, but its
        /// children go to CdaVimisLocalizationNecroZones as CDA_VIMIS_LOCALIZATION_NECRO_ZONE.
        /// </summary>
        private void NecroListView21_OnAdd_1(object sender, PriteTra.UI.DbcListViewCancelEventArgs e) {
            // Lookup keyed by the necrosis zone entity rather than the coronary one, while the
            // attribute name stays EhrRusDgu0h3gbk1.
            object eHR_RUS_DGU0H3GBK1_ = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_LOCALIZATION_NECRO_ZONE", "EhrRusDgu0h3gbk1");
            PriteTra.Common.UI.StandardListFormParameters eHR_RUS_DGU0H3GBK1Parameters = new PriteTra.Common.UI.StandardListFormParameters();
            eHR_RUS_DGU0H3GBK1Parameters.Entity = "EHR.EHR_RUS_DGU0H3GBK1";
            eHR_RUS_DGU0H3GBK1Parameters.FetchAttributes = new PriteTra.Expression.PathsCollection(EHR.Entities.EHR_RUS_DGU0H3GBK1.siaNameEHR);
            eHR_RUS_DGU0H3GBK1Parameters.AutoSelectNewObject = true;
            eHR_RUS_DGU0H3GBK1Parameters.MultiSelect = true;
            eHR_RUS_DGU0H3GBK1Parameters.HiddenFilterLexem =  new PriteTra.Expression.Criterion(((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.Path(EHR.Entities.EHR_RUS_DGU0H3GBK1.sipEhrRusRefBooks))), ((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.ConstOperand(eHR_RUS_DGU0H3GBK1_))));
            object result = PriteTra.Processes.UI.OpenListProcess.Run(((PriteTra.Common.UI.StandardListFormParameters)(eHR_RUS_DGU0H3GBK1Parameters)), true);
            PriteTra.Common.QueryResult 
                EHR_RUS_DGU0H3GBK1s = result as PriteTra.Common.QueryResult;
            // Multi-row shape; Count 0 makes no change.
            if ((EHR_RUS_DGU0H3GBK1s != null))
            {
                if (((EHR_RUS_DGU0H3GBK1s != null) 
                            && (EHR_RUS_DGU0H3GBK1s.Count > 0)))
                {
                    // Typed loop variable: the cast to EHR_RUS_DGU0H3GBK1 happens per element.
                    foreach (EHR.Entities.EHR_RUS_DGU0H3GBK1 EHR in EHR_RUS_DGU0H3GBK1s)
                    {
                        AKUZ.Entities.CDA_VIMIS_LOCALIZATION_NECRO_ZONE cdaVimisLocalizationNecroZone = ((AKUZ.Entities.CDA_VIMIS_LOCALIZATION_NECRO_ZONE)(VimisConsultationProtocolCustom.CdaVimisLocalizationNecroZones.AddNewChild()));
                        cdaVimisLocalizationNecroZone.EhrRusDgu0h3gbk1 = EHR;
                    }
                    this.SetDirty();
                    NecroListView21.RefreshData();
                }
            }
            else
            {
                // Single-entity fallback; null leaves NecroListView21 as it was.
                EHR.Entities.EHR_RUS_DGU0H3GBK1 EHR = (result as EHR.Entities.EHR_RUS_DGU0H3GBK1);
                if ((EHR != null))
                {
                    AKUZ.Entities.CDA_VIMIS_LOCALIZATION_NECRO_ZONE cdaVimisLocalizationNecroZone = ((AKUZ.Entities.CDA_VIMIS_LOCALIZATION_NECRO_ZONE)(VimisConsultationProtocolCustom.CdaVimisLocalizationNecroZones.AddNewChild()));
                    cdaVimisLocalizationNecroZone.EhrRusDgu0h3gbk1 = EHR;
                    this.SetDirty();
                    NecroListView21.RefreshData();
                }
            }
        }

        /// <summary>
        /// Add handler for AffectedArterysListView21. This third user of the EHR_RUS_DGU0H3GBK1
        /// list fills CdaVimisAffectedArterys with CDA_VIMIS_AFFECTED_ARTERY children.
        /// </summary>
        private void AffectedArterysListView21_OnAdd_1(object sender, PriteTra.UI.DbcListViewCancelEventArgs e) {
            // Lookup keyed by the affected artery entity, so its filter is separate from the two
            // handlers above.
            object eHR_RUS_DGU0H3GBK1_ = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_AFFECTED_ARTERY", "EhrRusDgu0h3gbk1");
            PriteTra.Common.UI.StandardListFormParameters eHR_RUS_DGU0H3GBK1Parameters = new PriteTra.Common.UI.StandardListFormParameters();
            eHR_RUS_DGU0H3GBK1Parameters.Entity = "EHR.EHR_RUS_DGU0H3GBK1";
            eHR_RUS_DGU0H3GBK1Parameters.FetchAttributes = new PriteTra.Expression.PathsCollection(EHR.Entities.EHR_RUS_DGU0H3GBK1.siaNameEHR);
            eHR_RUS_DGU0H3GBK1Parameters.AutoSelectNewObject = true;
            eHR_RUS_DGU0H3GBK1Parameters.MultiSelect = true;
            eHR_RUS_DGU0H3GBK1Parameters.HiddenFilterLexem =  new PriteTra.Expression.Criterion(((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.Path(EHR.Entities.EHR_RUS_DGU0H3GBK1.sipEhrRusRefBooks))), ((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.ConstOperand(eHR_RUS_DGU0H3GBK1_))));
            object result = PriteTra.Processes.UI.OpenListProcess.Run(((PriteTra.Common.UI.StandardListFormParameters)(eHR_RUS_DGU0H3GBK1Parameters)), true);
            PriteTra.Common.QueryResult 
                EHR_RUS_DGU0H3GBK1s = result as PriteTra.Common.QueryResult;
            // Multi-row shape; an empty result adds nothing.
            if ((EHR_RUS_DGU0H3GBK1s != null))
            {
                if (((EHR_RUS_DGU0H3GBK1s != null) 
                            && (EHR_RUS_DGU0H3GBK1s.Count > 0)))
                {
                    // Typed loop variable with an implicit per-element cast, as in the two
                    // handlers above.
                    foreach (EHR.Entities.EHR_RUS_DGU0H3GBK1 EHR in EHR_RUS_DGU0H3GBK1s)
                    {
                        AKUZ.Entities.CDA_VIMIS_AFFECTED_ARTERY cdaVimisAffectedArtery = ((AKUZ.Entities.CDA_VIMIS_AFFECTED_ARTERY)(VimisConsultationProtocolCustom.CdaVimisAffectedArterys.AddNewChild()));
                        cdaVimisAffectedArtery.EhrRusDgu0h3gbk1 = EHR;
                    }
                    this.SetDirty();
                    AffectedArterysListView21.RefreshData();
                }
            }
            else
            {
                // Single-entity fallback.
                EHR.Entities.EHR_RUS_DGU0H3GBK1 EHR = (result as EHR.Entities.EHR_RUS_DGU0H3GBK1);
                if ((EHR != null))
                {
                    AKUZ.Entities.CDA_VIMIS_AFFECTED_ARTERY cdaVimisAffectedArtery = ((AKUZ.Entities.CDA_VIMIS_AFFECTED_ARTERY)(VimisConsultationProtocolCustom.CdaVimisAffectedArterys.AddNewChild()));
                    cdaVimisAffectedArtery.EhrRusDgu0h3gbk1 = EHR;
                    this.SetDirty();
                    AffectedArterysListView21.RefreshData();
                }
            }
        }

        /// <summary>
        /// Add handler for CdaVimisComplicationsOnmkListView21. Picked EHR_RUS_STR473 records
        /// become CDA_VIMIS_COMPLICATIONS_ONMK children in CdaVimisComplicationsOnmks.
        /// </summary>
        private void CdaVimisComplicationsOnmkListView21_OnAdd_1(object sender, PriteTra.UI.DbcListViewCancelEventArgs e) {
            // Lookup keyed by the complications entity and its EhrRusStr473 attribute.
            object eHR_RUS_STR473_ = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_COMPLICATIONS_ONMK", "EhrRusStr473");
            PriteTra.Common.UI.StandardListFormParameters eHR_RUS_STR473Parameters = new PriteTra.Common.UI.StandardListFormParameters();
            eHR_RUS_STR473Parameters.Entity = "EHR.EHR_RUS_STR473";
            eHR_RUS_STR473Parameters.FetchAttributes = new PriteTra.Expression.PathsCollection(EHR.Entities.EHR_RUS_STR473.siaNameEHR);
            eHR_RUS_STR473Parameters.AutoSelectNewObject = true;
            eHR_RUS_STR473Parameters.MultiSelect = true;
            eHR_RUS_STR473Parameters.HiddenFilterLexem =  new PriteTra.Expression.Criterion(((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.Path(EHR.Entities.EHR_RUS_STR473.sipEhrRusRefBooks))), ((PriteTra.Expression.ILexem)(new
                PriteTra.Expression.ConstOperand(eHR_RUS_STR473_))));
            object result = PriteTra.Processes.UI.OpenListProcess.Run(((PriteTra.Common.UI.StandardListFormParameters)(eHR_RUS_STR473Parameters)), true);
            PriteTra.Common.QueryResult 
                EHR_RUS_STR473s = result as PriteTra.Common.QueryResult;
            // Multi-row shape; Count 0 leaves the form unchanged.
            if ((EHR_RUS_STR473s != null))
            {
                if (((EHR_RUS_STR473s != null) 
                            && (EHR_RUS_STR473s.Count > 0)))
                {
                    foreach (PriteTra.Common.BaseObject o in EHR_RUS_STR473s)
                    {
                        // The local here is named ehr473, so unlike the other handlers it does not
                        // share a name with the EHR namespace.
                        EHR.Entities.EHR_RUS_STR473 ehr473 = ((EHR.Entities.EHR_RUS_STR473)(o));
                        AKUZ.Entities.CDA_VIMIS_COMPLICATIONS_ONMK cdaVimisComplicationsOnmk= ((AKUZ.Entities.CDA_VIMIS_COMPLICATIONS_ONMK)(VimisConsultationProtocolCustom.CdaVimisComplicationsOnmks.AddNewChild()));
                        cdaVimisComplicationsOnmk.EhrRusStr473 = ehr473;
                    }
                    this.SetDirty();
                    CdaVimisComplicationsOnmkListView21.RefreshData();
                }
            }
            else
            {
                // Single-entity fallback; null or another type adds nothing.
                EHR.Entities.EHR_RUS_STR473 ehr473 = (result as EHR.Entities.EHR_RUS_STR473);
                if ((ehr473 != null))
                {
                    AKUZ.Entities.CDA_VIMIS_COMPLICATIONS_ONMK cdaVimisComplicationsOnmk= ((AKUZ.Entities.CDA_VIMIS_COMPLICATIONS_ONMK)(VimisConsultationProtocolCustom.CdaVimisComplicationsOnmks.AddNewChild()));
                    cdaVimisComplicationsOnmk.EhrRusStr473 = ehr473;
                    this.SetDirty();
                    CdaVimisComplicationsOnmkListView21.RefreshData();
                }
            }
        }

      
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose, and only when it exists; when
            // disposing is false this step is skipped.
            if ((disposing && (components != null)))
            {
                components.Dispose();
            }
            // Base cleanup runs in both cases, whether or not components was disposed above.
            base.Dispose(disposing);
        }


    }
}
