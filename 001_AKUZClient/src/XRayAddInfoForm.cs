/*
 * Edits an X-ray add-info record: a choice of X-ray type plus a grid of parameter rows, each tied
 * to a diagnostics-dictionary entry with an examination area, position, projection and side. On
 * Initialize, a new record gets its type prefilled from the routed research's code. New rows come
 * from a multi-select dictionary list filtered by the chosen type, via the button or the Insert
 * key. Picking an entry in a row sets that row's area from the entry's parent name. IsValid
 * re-checks each row's entry against the type and area before base validation, and a saved record
 * is shown read-only.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Description;

namespace AKUZ.Client
{
    public partial class XRayAddInfoForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the form's current data object, so every use below assumes the form is bound to an
        /// X_RAY_ADD_INFO.
        /// </summary>
        private AKUZ.Entities.X_RAY_ADD_INFO XRayAddInfo
        {
            get { return (AKUZ.Entities.X_RAY_ADD_INFO)DataObjectAtPath; }
        }

        public XRayAddInfoForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Binds the grid to the record's collection of parameter rows, so each grid row is one
            // X_RAY_ADD_PARAMS.
            this.ExaminationParametersDbcDataGrid.SetDataPath(new Path(Entities.X_RAY_ADD_INFO.sicXRayAddParamss));

            // The dictionary-entry column shows the entry's display name and edits the link itself
            // through a VCLibLinkBox. The first delegate subscribes the selecting and edited
            // handlers to the editor, and the second removes them and clears the filter the
            // selecting handler leaves on it.
            this.ExaminationParametersDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(Entities.X_RAY_ADD_PARAMS.sipDiagnosticsDictionary, BaseObject.SSDisplayName),
                                                                                         new Path(Entities.X_RAY_ADD_PARAMS.sipDiagnosticsDictionary),
                                                                                         typeof(VCLibLinkBox),
                                                                                         dc =>
                                                                                         {
                                                                                             VCLibLinkBox lb = (VCLibLinkBox)dc;
                                                                                             lb.OnSelecting += ExaminationAreaComboBox_OnSelecting;
                                                                                             lb.OnEdited += ExaminationAreaComboBox_OnEdited;
                                                                                         },
                                                                                         dc =>
                                                                                         {
                                                                                             VCLibLinkBox lb = (VCLibLinkBox)dc;
                                                                                             lb.OnSelecting -= ExaminationAreaComboBox_OnSelecting;
                                                                                             lb.OnEdited -= ExaminationAreaComboBox_OnEdited;
                                                                                             lb.PreferredFilter = null;
                                                                                         })
                                                                                        {
                                                                                            HeaderText = "Орган обследования",
                                                                                            Width = 150
                                                                                        });

            // Area column edits the row's choice attribute directly. It is also set in code from
            // the chosen entry, by NewXRayAddParams and the edited handler.
            this.ExaminationParametersDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(Entities.X_RAY_ADD_PARAMS.sichExaminationArea),
                                                                                         typeof(DbcComboBoxTbl))
            {
                HeaderText = "Область обследования",
                Width = 140
            });

            this.ExaminationParametersDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(Entities.X_RAY_ADD_PARAMS.sipXRayPosition, BaseObject.SSDisplayName),
                                                                                         new Path(Entities.X_RAY_ADD_PARAMS.sipXRayPosition),
                                                                                         typeof(VCLibLinkBox))
            {
                HeaderText = "Положение",
                Width = 150
            });

            this.ExaminationParametersDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(Entities.X_RAY_ADD_PARAMS.sipXRayProjection, BaseObject.SSDisplayName),
                                                                                         new Path(Entities.X_RAY_ADD_PARAMS.sipXRayProjection),
                                                                                         typeof(VCLibLinkBox))
            {
                HeaderText = "Проекция",
                Width = 150
            });

            this.ExaminationParametersDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(Entities.X_RAY_ADD_PARAMS.sipXRaySide, BaseObject.SSDisplayName),
                                                                                         new Path(Entities.X_RAY_ADD_PARAMS.sipXRaySide),
                                                                                         typeof(VCLibLinkBox))
            {
                HeaderText = "Сторона исследования",
                Width = 150
            });

            // Only a display path is given here, with no edit path or editor type. It shows the
            // name of the medical service reached through the entry's Research link.
            this.ExaminationParametersDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(Entities.X_RAY_ADD_PARAMS.sipDiagnosticsDictionary,
                                                                                                  Entities.DIAGNOSTICS_DICTIONARY.sipResearch,
                                                                                                  Entities.MEDICAL_SERVICE.siaName))
            {
                HeaderText = "Исследование",
                Width = 250
            });

            // The grid and the type combo are each bound to a path before being connected to the
            // form.
            this.Connect(this.ExaminationParametersDbcDataGrid);
            this.XRayTypeComboBox.SetDataPath(new Path(Entities.X_RAY_ADD_INFO.sichXRayType));
            this.Connect(this.XRayTypeComboBox);
        }

        /// <summary>
        /// Adds the paths the handlers and validation walk, so those attributes are fetched with
        /// the record.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection coll = base.GetRequiredAttributes(context);

            // The route's research code, cast through StepAs to ROUTE_TO_DIAGNOSTICS, is what
            // SetXRayTypeFromResearch reads.
            coll.Add(new Path(Entities.ROUTE_TO_DIAGNOSTICS_ADD_INFO.sipRouteToDiagnostics, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), Entities.ROUTE_TO_DIAGNOSTICS.sipResearch, Entities.RESEARCH.sipEhrRusGkp10elulk, Step.All));
            coll.Add(new Path(Entities.X_RAY_ADD_INFO.sicXRayAddParamss, Entities.X_RAY_ADD_PARAMS.sichExaminationArea));
            coll.Add(new Path(Entities.X_RAY_ADD_INFO.sicXRayAddParamss, Entities.X_RAY_ADD_PARAMS.sipDiagnosticsDictionary, Entities.DIAGNOSTICS_DICTIONARY.siaParentCode));
            coll.Add(new Path(Entities.X_RAY_ADD_INFO.sicXRayAddParamss, Entities.X_RAY_ADD_PARAMS.sipDiagnosticsDictionary, Entities.DIAGNOSTICS_DICTIONARY.siaName));
            coll.Add(new Path(Entities.X_RAY_ADD_INFO.sicXRayAddParamss, Entities.X_RAY_ADD_PARAMS.sipDiagnosticsDictionary, Entities.DIAGNOSTICS_DICTIONARY.sicChildren));
            // The entry's parent name is what area matching compares against, in NewXRayAddParams,
            // the edited handler and IsValid.
            coll.Add(new Path(Entities.X_RAY_ADD_INFO.sicXRayAddParamss, Entities.X_RAY_ADD_PARAMS.sipDiagnosticsDictionary, Entities.DIAGNOSTICS_DICTIONARY.sipParentID, Entities.DIAGNOSTICS_DICTIONARY.siaName));
            // The name three ParentID steps up is compared with the type's display string in
            // IsValid and in both list filters.
            coll.Add(new Path(Entities.X_RAY_ADD_INFO.sicXRayAddParamss, Entities.X_RAY_ADD_PARAMS.sipDiagnosticsDictionary, Entities.DIAGNOSTICS_DICTIONARY.sipParentID, Entities.DIAGNOSTICS_DICTIONARY.sipParentID, Entities.DIAGNOSTICS_DICTIONARY.sipParentID, Entities.DIAGNOSTICS_DICTIONARY.siaName));

            return coll;
        }

        public override void Initialize()
        {
            base.Initialize();

            // Runs after base initialization, when the bound record is available through
            // XRayAddInfo.
            SetXRayTypeFromResearch();
        }

        private void SetXRayTypeFromResearch()
        {
            // Only new records are prefilled, so a saved record keeps its stored type.
            if (!XRayAddInfo.IsNew) return;

            Entities.ROUTE_TO_DIAGNOSTICS rtd = XRayAddInfo.RouteToDiagnostics as Entities.ROUTE_TO_DIAGNOSTICS;

            SetXRayTypeFromResearch(XRayAddInfo, rtd);

            // The combo is refreshed only when a type was actually set, so it shows the prefilled
            // value.
            if (!XRayAddInfo.XRayType.IsNull)
                this.XRayTypeComboBox.RefreshData();
        }
        /// <summary>
        /// Static and taking both objects as arguments, so it can run without a form instance. It
        /// maps the research code 1–7 onto a type index, e.g. code 3 gives index 4 and code 4 gives
        /// index 2. Any other code leaves the type unchanged.
        /// </summary>
        internal static void SetXRayTypeFromResearch(Entities.X_RAY_ADD_INFO addInfo, Entities.ROUTE_TO_DIAGNOSTICS rtd)
        {
            // Returns if the route, research, code object or code value is missing. The ?? true
            // also covers a null anywhere in the chain.
            if (rtd?.Research?.EhrRusGkp10elulk?.IdEHR.IsNull ?? true) return;

            switch (rtd.Research.EhrRusGkp10elulk.IdEHR.Value)
            {
                case 1:
                    addInfo.XRayType.Value = 0;
                    break;

                case 2:
                    addInfo.XRayType.Value = 1;
                    break;

                case 3:
                    addInfo.XRayType.Value = 4;
                    break;

                case 4:
                    addInfo.XRayType.Value = 2;
                    break;

                case 5:
                    addInfo.XRayType.Value = 3;
                    break;

                case 6:
                    addInfo.XRayType.Value = 5;
                    break;

                case 7:
                    addInfo.XRayType.Value = 6;
                    break;
            }
        }

        public override void RefreshData()
        {
            // Once the record is saved, the form becomes read-only. This is set before
            // base.RefreshData so controls refresh in that state, and nothing here sets it back.
            if (!XRayAddInfo.IsNew)
            {
                //После сохранения, нельзя редактировать
                this.ForceReadOnly = true;
            }

            base.RefreshData();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Insert is always consumed: it returns true even when the form is read-only and the
            // add does nothing.
            if (keyData == Keys.Insert)
            {
                AddNewXRayAddParams();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void AddNewXRayAddParams()
        {
            // A read-only form silently ignores adding rows.
            if (this.ForceReadOnly)
                return;
            // The list filter needs the type's display string, so no list opens without a type.
            if (XRayAddInfo.XRayType.IsNull)
            {
                MessageBox.Show("Выберите тип лучевого исследования.", "Параметры исследования", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            IChoiceAttributeDescription XRayTypeDescription = BaseObject.GetAttributeDescription(BaseObject.GetObjectDescription("AKUZ.X_RAY_ADD_INFO"), new Path(Entities.X_RAY_ADD_INFO.sichXRayType), false) as IChoiceAttributeDescription;

            Criteria criterias = new Criteria();
            // Keeps only dictionary entries whose name three ParentID steps up equals the display
            // string of the chosen type.
            criterias.Add(new Criterion(new Path(Entities.DIAGNOSTICS_DICTIONARY.sipParentID, Entities.DIAGNOSTICS_DICTIONARY.sipParentID, Entities.DIAGNOSTICS_DICTIONARY.sipParentID, Entities.DIAGNOSTICS_DICTIONARY.siaName), new ConstOperand(XRayTypeDescription.GetString(XRayAddInfo.XRayType.Value))));
            // Adds a second condition on the entry's Research link, built with an empty research
            // operand and the flag set to true.
            criterias.Add(new Criterion(new Path(Entities.DIAGNOSTICS_DICTIONARY.sipResearch), new BaseObjectOperand("AKUZ.RESEARCH", null, null), true));

            StandardListFormParameters parameters = new StandardListFormParameters()
            {
                Entity = "AKUZ.DIAGNOSTICS_DICTIONARY",
                AutoSelectNewObject = true,
                MultiSelect = true,
                FetchAttributes = new PathsCollection(Step.All),
                HiddenFilterLexem = criterias
            };

            // These paths are fetched with the list because NewXRayAddParams reads the parent name
            // and the grid shows the research name.
            parameters.FetchAttributes.Add(new Path(Entities.DIAGNOSTICS_DICTIONARY.sipParentID, Entities.DIAGNOSTICS_DICTIONARY.sipParentID, Entities.DIAGNOSTICS_DICTIONARY.sipParentID, Entities.DIAGNOSTICS_DICTIONARY.siaName));
            parameters.FetchAttributes.Add(new Path(Entities.DIAGNOSTICS_DICTIONARY.sipParentID, Entities.DIAGNOSTICS_DICTIONARY.siaName));
            parameters.FetchAttributes.Add(new Path(Entities.DIAGNOSTICS_DICTIONARY.sipResearch, Entities.MEDICAL_SERVICE.siaName));

            // Returns null when nothing is chosen. Otherwise it returns one entry, or a
            // QueryResult when several are selected.
            object obj = OpenListProcess.Run(parameters, true);

            if (obj != null)
            {
                // A single selection arrives as the entity itself, not as a one-item result.
                if (obj is AKUZ.Entities.DIAGNOSTICS_DICTIONARY)
                {
                    NewXRayAddParams((AKUZ.Entities.DIAGNOSTICS_DICTIONARY)obj);
                }
                else
                {
                    foreach (PriteTra.Common.BaseObject bo in (PriteTra.Common.QueryResult)obj)
                    {
                        AKUZ.Entities.DIAGNOSTICS_DICTIONARY dd = (AKUZ.Entities.DIAGNOSTICS_DICTIONARY)bo;
                        NewXRayAddParams(dd);
                    }
                }
                // Rows are added only after something was chosen. Marking dirty and refreshing
                // then redisplays the grid with the new rows.
                SetDirty();
                RefreshData();
            }
        }
        private void NewXRayAddParams(AKUZ.Entities.DIAGNOSTICS_DICTIONARY dd)
        {
            NewXRayAddParams(dd, XRayAddInfo);
        }
        /// <summary>
        /// Builds one parameter row in the record's own apartment and appends it. The area is the
        /// index whose choice string equals the entry's parent name. For example, if that name
        /// matches choice 2, ExaminationArea becomes 2. With no match, the area is left as the new
        /// instance had it.
        /// </summary>
        internal static void NewXRayAddParams(AKUZ.Entities.DIAGNOSTICS_DICTIONARY dd, AKUZ.Entities.X_RAY_ADD_INFO addInfo)
        {
            AKUZ.Entities.X_RAY_ADD_PARAMS xRayAddParams = (Entities.X_RAY_ADD_PARAMS)addInfo.Apartment.GetInstance("AKUZ.X_RAY_ADD_PARAMS", true);

            IChoiceAttributeDescription ExaminationAreaDescription = BaseObject.GetAttributeDescription(BaseObject.GetObjectDescription("AKUZ.X_RAY_ADD_PARAMS"),
                                                                               new Path(Entities.X_RAY_ADD_PARAMS.sichExaminationArea), false) as IChoiceAttributeDescription;

            xRayAddParams.DiagnosticsDictionary = dd;
            for (int i = 0; i < ExaminationAreaDescription.Count; i++)
            {
                // Assumes the entry has a parent with a name value, which the list fetch loads.
                if (dd.ParentID.Name.Value.Equals(ExaminationAreaDescription.GetString(i)))
                {
                    xRayAddParams.ExaminationArea.Value = i;
                    break;
                }
            }
            xRayAddParams.DiagnosticsDictionary.Research = dd.Research;
            // The row becomes part of the record only here, after all its fields are set.
            addInfo.XRayAddParamss.Add(xRayAddParams);
        }

        /// <summary>
        /// Runs as the link box opens its choice list and leaves the filter on the box for that
        /// choice. With no type chosen, it warns and leaves any earlier filter in place.
        /// </summary>
        private void ExaminationAreaComboBox_OnSelecting(object sender, EventArgs e)
        {
            if (XRayAddInfo.XRayType.IsNull)
            {
                MessageBox.Show("Выберите тип лучевого исследования.", "Параметры исследования", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            VCLibLinkBox comboBox = (VCLibLinkBox)sender;
            // The editor's data object is the row being edited, not the form's record.
            AKUZ.Entities.X_RAY_ADD_PARAMS xRayAddParams = (AKUZ.Entities.X_RAY_ADD_PARAMS)comboBox.DataObject;

            IChoiceAttributeDescription XRayTypeDescription = BaseObject.GetAttributeDescription(BaseObject.GetObjectDescription("AKUZ.X_RAY_ADD_INFO"),
                                                            new Path(Entities.X_RAY_ADD_INFO.sichXRayType), false)
                                                             as IChoiceAttributeDescription;
            Criteria criterias = new Criteria();
            criterias.Add(new Criterion(new Path(Entities.DIAGNOSTICS_DICTIONARY.sipParentID, Entities.DIAGNOSTICS_DICTIONARY.sipParentID, Entities.DIAGNOSTICS_DICTIONARY.sipParentID, Entities.DIAGNOSTICS_DICTIONARY.siaName), new ConstOperand(XRayTypeDescription.GetString(XRayAddInfo.XRayType.Value))));
            criterias.Add(new Criterion(new Path(Entities.DIAGNOSTICS_DICTIONARY.sipResearch), new BaseObjectOperand("AKUZ.RESEARCH", null, null), true));

            IChoiceAttributeDescription ExaminationAreaDescription = BaseObject.GetAttributeDescription(BaseObject.GetObjectDescription("AKUZ.X_RAY_ADD_PARAMS"),
                                                                      new Path(Entities.X_RAY_ADD_PARAMS.sichExaminationArea), false) 
                                                                       as IChoiceAttributeDescription;

            // If the row already has an area, choices are narrowed further to entries whose parent
            // name equals that area's string.
            if (!xRayAddParams.ExaminationArea.IsNull)
                criterias.Add(new Criterion(new Path(Entities.DIAGNOSTICS_DICTIONARY.sipParentID, Entities.DIAGNOSTICS_DICTIONARY.siaName), new ConstOperand(ExaminationAreaDescription.GetString(xRayAddParams.ExaminationArea.Value))));

            comboBox.PreferredFilter = criterias;
        }
        /// <summary>
        /// After an entry is picked, it copies the matching area index from the entry's parent name
        /// into the row. It marks the form dirty only when a match is found, and a row without an
        /// entry is left alone.
        /// </summary>
        private void ExaminationAreaComboBox_OnEdited(object sender, EventArgs e)
        {
            VCLibLinkBox comboBox = (VCLibLinkBox)sender;
            AKUZ.Entities.X_RAY_ADD_PARAMS xRayAddParams = (AKUZ.Entities.X_RAY_ADD_PARAMS)comboBox.DataObject;

            IChoiceAttributeDescription ExaminationAreaDescription = BaseObject.GetAttributeDescription(BaseObject.GetObjectDescription("AKUZ.X_RAY_ADD_PARAMS"),
                                                                      new Path(Entities.X_RAY_ADD_PARAMS.sichExaminationArea), false) as IChoiceAttributeDescription;
            for (int i = 0; i < ExaminationAreaDescription.Count; i++)
            {
                if (xRayAddParams.DiagnosticsDictionary != null && xRayAddParams.DiagnosticsDictionary.ParentID.Name.Value.Equals(ExaminationAreaDescription.GetString(i)))
                {
                    xRayAddParams.ExaminationArea.Value = i;
                    SetDirty();
                    break;
                }
            }
        }

        /// <summary>
        /// Checks each row that has an entry: first the name three parents up against the type's
        /// string, then the parent name against the row's area string. At the first mismatch it
        /// clears that entry, redraws the grid, warns and returns false, so later rows are not
        /// checked. Base validation runs only if every row passes.
        /// </summary>
        public override bool IsValid()
        {
            IChoiceAttributeDescription XRayTypeDescription = (IChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.X_RAY_ADD_INFO").Attributes["XRayType"];
            // The area string here comes from the KT_RESEARCH_SAMPLE description, looked up by
            // attribute name.
            IChoiceAttributeDescription ExaminationAreaDescription = (IChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.KT_RESEARCH_SAMPLE").Attributes["ExaminationArea"];

            foreach (AKUZ.Entities.X_RAY_ADD_PARAMS xRayAddParams in XRayAddInfo.XRayAddParamss)
            {
                if (xRayAddParams.DiagnosticsDictionary != null && !xRayAddParams.DiagnosticsDictionary.ParentID.ParentID.ParentID.Name.Value.Equals(XRayTypeDescription.GetString(XRayAddInfo.XRayType.Value)))
                {
                    // Clearing the entry leaves the row in the grid, so the user must pick again
                    // before saving.
                    xRayAddParams.DiagnosticsDictionary = null;
                    ExaminationParametersDbcDataGrid.RefreshData();
                    MessageBox.Show("Укажите орган обследования", "Валидация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (xRayAddParams.DiagnosticsDictionary != null && !xRayAddParams.DiagnosticsDictionary.ParentID.Name.Value.Equals(ExaminationAreaDescription.GetString(xRayAddParams.ExaminationArea.Value)))
                {
                    xRayAddParams.DiagnosticsDictionary = null;
                    ExaminationParametersDbcDataGrid.RefreshData();
                    MessageBox.Show("Укажите орган обследования", "Валидация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return base.IsValid();
        }

        private void NewXRayParamsButton_Click(object sender, EventArgs e)
        {
            // Same path as the Insert key.
            AddNewXRayAddParams();
        }
    }
}
