/*
 * Shows a strip of icons, one per active risk indicator of the bound object, with tooltip text,
 * and collapses to zero height when none apply. Indicator definitions are fetched once by entity
 * name, form context and division, then cached in indicators. GetRequiredAttributes adds their key
 * paths beneath DataPath so the linked objects are loaded with the data. RefreshData loads the
 * cache, then InternalRefreshData queries each linked object by primary key for the indicator
 * values and rebuilds the icons. The rebuild runs on the first refresh and afterwards only while
 * the parent BaseDataForm is refreshing or saving, including when that form raises
 * FormStateChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Client;
using AKUZ.Entities;

using PriteTra.DataControl;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Messaging;

using VMP.Client;
using System.Drawing.Imaging;
using VCLib.Entities;
using System.IO;
using VMP.Entities;
using VCLib.Expressions;
using Path = PriteTra.Expression.Path;

namespace PriteTra.UI
{
    public class DbcRiskIndicatorPanel : UserControl, IDataControl, IRequiredAttributes, IDataControlProperties
    {
        /// <summary>
        /// Holds the binding state (data object, path, parent, events) that most IDataControl
        /// members forward to.
        /// </summary>
        protected CommonDCProcessing _dc;

        /// <summary>
        /// Set by Connect; RefreshData and InitControls forward to _dc only after a connection has
        /// been made.
        /// </summary>
        private bool _dbcConnected;

        private ToolTip _description;

        /// <summary>
        /// Passed to ArmExtension.GetIndicators; since the result is cached, it must be set before
        /// the first load to have any effect.
        /// </summary>
        public DIVISION CurrentDivision;
        /// <summary>
        /// Edge length of each square icon and the panel height while icons are shown; if still 0
        /// at load, the current Height is used, for example 55 from InitializeComponent, giving
        /// 55x55 icons.
        /// </summary>
        public int InitializeHeight;

        /// <summary>
        /// Starts as DockStyle.None; any value other than Left, Right, Top or Bottom is replaced
        /// with Left when the first icon is placed.
        /// </summary>
        private DockStyle _internalDockStyle;

        private System.ComponentModel.IContainer components;

        [System.ComponentModel.DefaultValue(DockStyle.Left)]
        public DockStyle InternalDockStyle
        {
            get
            {
                return _internalDockStyle; 
            }
            set
            {
                _internalDockStyle = value;
            }
        }

        public DbcRiskIndicatorPanel()
        {
            InitializeComponent();
            // Created in components, so it is disposed together with the container in Dispose.
            _description = new ToolTip(components);

            //Значения задержки всплывающей подсказки
            _description.AutoPopDelay = 5000;
            _description.InitialDelay = 1000;
            _description.ReshowDelay = 500;
            _dc = new CommonDCProcessing(this);
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public BaseObject DataObject
        {
            get { return _dc.DataObject; }
            set { _dc.DataObject = value; }
        }

        /// <summary>
        /// Evaluates DataPath on DataObject; gives null when either is missing or the value is not
        /// a BaseObject.
        /// </summary>
        public BaseObject CurrentBaseObject
        {
            get
            {
                if (DataObject != null && DataPath != null)
                {
                    return (DataObject.GetAttribute(DataPath) as BaseObject);
                }
                return null;
            }
        }

        /// <summary>
        /// Same lookup on the parent control's data object, used as the fallback source of the
        /// entity name.
        /// </summary>
        public BaseObject CurrentBaseObjectParent
        {
            get
            {
                if (_dc.ParentControl != null && _dc.ParentControl.DataObject != null && DataPath != null)
                {
                    return (_dc.ParentControl.DataObject.GetAttribute(DataPath) as BaseObject);
                }
                return null;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Path DataPath
        {
            get { return _dc.DataPath; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IDataControl ParentControl
        {
            get { return _dc.ParentControl; }
            set
            {
                _dc.ParentControl = value;

                // Only a BaseForm parent is subscribed, so the icons can be rebuilt when that form
                // changes state.
                BaseForm baseForm = _dc.ParentControl as BaseForm;
                if (baseForm != null)
                {
                    baseForm.FormStateChanged += new EventHandler(baseForm_FormStateChanged);
                }
            }
        }

        public IObjectDescription ObjectDescription
        {
            get { return _dc.ObjectDescription; }
        }

        /// <summary>
        /// Событие возникает, если в данном элементе есть изменения
        /// и в родительской форме вызывается метод RefreshData()
        /// или вызывается метод EndEdit контрола.
        /// ВНИМАНИЕ! В этом событии должен быть обработчик нен зависимо от настроек для каждого атрибута.
        /// </summary>
        public event EventHandler OnEdited
        {
            add { _dc.OnEdited += value; }
            remove { _dc.OnEdited -= value; }
        }

        /// <summary>
        /// Событие возникает, если в контроле были внесены
        /// изменения в данные, но еще ни одно не применено
        /// к объекту.
        /// Пример: если постоянно будет увеличиваться или уменьшаться
        /// значение одной и той же колонки, то сумма изменений будет
        /// считаться за одно изменение.
        /// Если в контроле содержится список и для сохранения
        /// необходимо, чтобы все изменения были применены объктам,
        /// то событие вернет true только если был хотя бы один
        /// вызван экземпляр ApplyChanges()
        /// </summary>

        public event CancelEventHandler ApplyingChanges
        {
            add { _dc.ApplyingChanges += value; }
            remove { _dc.ApplyingChanges -= value; }
        }

        #region IDataControl Members
        /// <summary>
        /// Возвращает значение,что управляющий контрол создан и используется
        /// в форме,для того,что бы исключить множественное создание управляющих контролов
        /// при обработке загруженной формы,в том числе во время на только при загрузке
        /// формы,но и при обновлении потановке новых значений и т.д.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool IsUserConfigured
        {
            get { return _dc.IsUserConfigured; }
            set { _dc.IsUserConfigured = value; }
        }

        public void Connect(IDataControl control)
        {
            _dbcConnected = true;
            _dc.Connect(control);
        }

        public void SetDataPath(Path path)
        {
            _dc.DataPath = path;
        }

        public void SetDataPath(Step step)
        {
            _dc.DataPath = new Path(step);
        }

        /// <summary>
        /// The indicators are loaded before the rebuild because InternalRefreshData reads the
        /// cache; loading only with a current object lets the entity name come from it rather than
        /// from the parent.
        /// </summary>
        public void RefreshData()
        {
            if (CurrentBaseObject != null)
            {
                GetRiskIndicators();
            }
            InternalRefreshData();

            if (_dbcConnected) _dc.RefreshData();
        }

        public bool NeedMoreData()
        {
            return ParentControl.NeedMoreData();
        }

        public void InitControls(IObjectDescription od)
        {
            if (_dbcConnected) _dc.InitControls(od);

        }

        /// <summary>
        /// Не используется. Дополнительные поля сформированы в GetRequiredAttributes.
        /// </summary>
        public ValidateErrorObjectKey[] GetConnectedObjects(QueryResult qr)
        {
            return null;
        }

        [System.ComponentModel.DefaultValue(false)]
        public bool ForceEditable
        {
            get { return _dc.ForceEditable; }
            set { _dc.ForceEditable = value; }
        }

        /// <summary>
        /// Always reports true and ignores assignments, so the panel is read-only regardless of
        /// settings.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DefaultValue(true)]
        public bool ForceReadOnly
        {
            get
            {
                return true;
            }
            set { }
        }

        /// <summary>
        /// Only a null context yields paths. DataPath is added, then every indicator key that is a
        /// Path other than "{.}" is nested beneath it. For example keys "{.}" and P give DataPath
        /// with child P, so P's linked object arrives with the data.
        /// </summary>
        public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = new PathsCollection();
            if (context == null)
            {
                paths.Add(DataPath);
                GetRiskIndicators();
                if (indicators != null)
                {
                    foreach (KeyValuePair<ILexem, RiskObject> item in indicators)
                    {
                        Path path = item.Key as Path;
                        if (path != null && item.Key.ToString() != "{.}")
                        {
                            paths.GetCollection(DataPath).Add(path);
                        }
                    }
                }
            }
            return paths;
        }
        
        #endregion

        /// <summary>
        /// Cache of indicator groups keyed by the lexem leading to the checked object; null until
        /// GetRiskIndicators first succeeds.
        /// </summary>
        Dictionary<ILexem, RiskObject> indicators;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode && InitializeHeight == 0)
            {
                InitializeHeight = Height;
            }
        }

        /// <summary>
        /// Prefers the short name of the current object and falls back to the parent's; null when
        /// neither exists.
        /// </summary>
        private string GetEntityName()
        {
            String EntityName = null;
            if (CurrentBaseObject != null)
            {
                EntityName = CurrentBaseObject.Description.ShortName;
            }
            else if (CurrentBaseObjectParent != null)
            {
                EntityName = CurrentBaseObjectParent.Description.ShortName;
            }

            return EntityName;
        }

        /// <summary>
        /// Returns at once when the cache is filled, so later changes to entity, context or
        /// division do not reload it. The context comes from the owning form only when a parent is
        /// set.
        /// </summary>
        private void GetRiskIndicators()
        {
            if (indicators != null) return;

            string context = null;
            string EntityName = GetEntityName();
            if (_dc != null && _dc.ParentControl != null)
            {
                context = ((IForm)_dc.GetOwner()).Context;
            }
            indicators = ArmExtension.GetIndicators(EntityName, context, CurrentDivision);
        }

        /// <summary>
        /// One group of indicators checked against the same object; RiskIndicators order fixes the
        /// column order of the query built in InternalRefreshData.
        /// </summary>
        public class RiskObject
        {
            public string EntityName;
            public string PrimaryKeyName;
            public Dictionary<Guid, Guid> ObjectsMain;
            public Dictionary<Guid, LexemResult> ObjectsToPath;
            public List<RiskIndicator> RiskIndicators;
        }

        /// <summary>
        /// Image starts null and is filled the first time the icon is drawn, then reused on later
        /// rebuilds.
        /// </summary>
        public class RiskIndicator
        {
            public RISK_HOSPITAL_INDICATOR Indicator;
            public Image Image;
            public TwoLexem TwoLexem;
        }

        /// <summary>
        /// Lexem is the expression queried for this indicator's value.
        /// </summary>
        public class TwoLexem
        {
            public ILexem Lexem;
            public ILexem Path;
        }

        public class LexemResult
        {
            public Guid Id;
            public List<string> Results;
        }

        /// <summary>
        /// Makes the first InternalRefreshData call rebuild unconditionally, whatever the parent
        /// form's state.
        /// </summary>
        private bool firstRefresh = true;

        private void InternalRefreshData()
        {
            // After the first pass, a rebuild happens only while the parent BaseDataForm reports
            // IsDoRefresh or IsDoSave; otherwise the existing icons are kept.
            if (firstRefresh || (ParentControl is BaseDataForm && (((BaseDataForm)ParentControl).IsDoRefresh || ((BaseDataForm)ParentControl).IsDoSave)))
            {
                firstRefresh = false;
                _description.RemoveAll();
                // Iterates from the end because disposing a child removes it from Controls, which
                // would shift a forward index.
                for (int c = Controls.Count - 1; c >= 0; --c)
                {
                    Controls[c].Dispose();
                }
                Controls.Clear();
                bool NeedManyControls = false;
                bool value;
                if (indicators != null && CurrentBaseObject != null)
                {
                    foreach (KeyValuePair<ILexem, RiskObject> item in indicators)
                    {
                        BaseObject baseObject = null;
                        // The key "{.}" stands for the current object itself; other keys are
                        // evaluated against it to reach a linked object.
                        if (item.Key.ToString() == "{.}")
                        {
                            baseObject = CurrentBaseObject;
                        }
                        else
                        {
                            // Keys that do not evaluate to an object (the linked object of the
                            // path) are skipped.
                            BaseObject field = item.Key.Evaluate(CurrentBaseObject, null) as BaseObject;
                            if (field != null)
                            {
                                baseObject = field;
                            }
                        }
                        if (baseObject != null)
                        {
                            // Queries the object's entity for the row whose primary key equals
                            // this object's key, selecting each indicator lexem in list order, so
                            // column i of the result belongs to RiskIndicators[i].
                            QueryValue select = new QueryValue();
                            select.EntityName = baseObject.DataName;
                            Criteria criteria = new Criteria();
                            criteria.Add(new Criterion(new StepString(baseObject.PrimaryKeyField.Description.Name), new ConstOperand(baseObject.PrimaryKey)));
                            select.Condition = criteria;
                            LexemList list = new LexemList();
                            foreach (RiskIndicator indicator in item.Value.RiskIndicators)
                            {
                                list.Add(indicator.TwoLexem.Lexem);
                            }
                            select.Value = list;
                            QueryValueResult result = select.Run();
                            if (result.Count > 0)
                            {
                                // Only the first row is read; with no matching row this group adds
                                // no icons.
                                for (int i = 0; i < result[0].Length; ++i)
                                {
                                    string sFValue = null;
                                    // A true bool shows the indicator name, a false bool shows
                                    // nothing, a non-empty string is used as the tooltip itself,
                                    // and any other type is skipped.
                                    if (result[0][i] is bool)
                                    {
                                        value = (bool)result[0][i];
                                        if (value)
                                        {
                                            sFValue = item.Value.RiskIndicators[i].Indicator.IndicatorName.Value;
                                        }
                                    }
                                    else if (result[0][i] is string)
                                    {
                                        sFValue = result[0][i] as string;
                                    }
                                    if (!String.IsNullOrEmpty(sFValue))
                                    {
                                        PictureBox pictureBox = new PictureBox();
                                        pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
                                        pictureBox.Size = new Size(InitializeHeight, InitializeHeight);
                                        // Image order: the cached image, else one rendered from
                                        // the indicator's SVG content bytes at InitializeHeight
                                        // square, else a built-in resource image; the result is
                                        // stored for reuse.
                                        if (item.Value.RiskIndicators[i].Image != null)
                                        {
                                            pictureBox.Image = item.Value.RiskIndicators[i].Image;
                                        }
                                        else
                                        {
                                            byte[] bInfo = ((ObjectField_)item.Value.RiskIndicators[i].Indicator.Content).Value as byte[];
                                            if (bInfo != null)
                                            {
                                                item.Value.RiskIndicators[i].Image = ArmExtension.GetImageFromNativeSvg(bInfo, InitializeHeight, InitializeHeight);
                                                pictureBox.Image = item.Value.RiskIndicators[i].Image;
                                            }
                                            else
                                            {
                                                item.Value.RiskIndicators[i].Image = ArmExtension.GetImageFromSvg("Resources.OperationBlock.Отменить операцию", InitializeHeight, InitializeHeight);
                                                pictureBox.Image = item.Value.RiskIndicators[i].Image;
                                            }
                                        }
                                        // The panel's own Margin gets 5 px on the two sides along
                                        // the docking axis, for example left and right for Left or
                                        // Right docking.
                                        if (_internalDockStyle == DockStyle.Left || _internalDockStyle == DockStyle.Right)
                                        {
                                            this.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
                                            pictureBox.Dock = _internalDockStyle;
                                        }
                                        else if (_internalDockStyle == DockStyle.Top || _internalDockStyle == DockStyle.Bottom)
                                        {
                                            this.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
                                            pictureBox.Dock = _internalDockStyle;
                                        }
                                        else
                                        {
                                            _internalDockStyle = DockStyle.Left;
                                            this.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
                                            pictureBox.Dock = _internalDockStyle;
                                        }
                                        _description.SetToolTip(pictureBox, sFValue);
                                        Controls.Add(pictureBox);
                                        NeedManyControls = true;
                                    }
                                }
                            }
                        }
                    }
                }
                // Zero height hides the strip when no icon qualified; otherwise it returns to
                // InitializeHeight.
                if (!NeedManyControls)
                {
                    Height = 0;
                }
                else
                {
                    Height = InitializeHeight;
                }
            }
        }

        /// <summary>
        /// Rebuilds from the current cache without reloading indicators, and only when
        /// InternalRefreshData's form-state condition holds.
        /// </summary>
        void baseForm_FormStateChanged(object sender, EventArgs e)
        {
            InternalRefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer size 285x55 supplies the Height that OnLoad copies into InitializeHeight when
        /// no other height is set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DbcRiskIndicatorPanel";
            this.Size = new System.Drawing.Size(285, 55);
            this.ResumeLayout(false);
        }
    }
}
