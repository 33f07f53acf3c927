/*
 * A link box bound to a host object's string attribute that stores an MKB code, rather than to a
 * reference. SetDataPath fixes the entity and the attribute path, and the IDataControl setter
 * supplies the host object in bo. The selected MKB record itself is kept in dc.DataObject. On
 * refresh, the code is read from bo at path and looked up among MKB rows with a null end code; the
 * match is shown and its name goes into the tooltip. Selecting a record writes its code back to
 * bo, marks the data dirty and refreshes dependent controls.
 */
using System.ComponentModel;
using PriteTra.Client.UI;
using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra.Description;
using PriteTra.Common.UI;
using PriteTra.Expression;
using VCLib.Crypto;
using PriteTra.Client.RefValueSearch;
using AKUZ.Entities;
using System.Windows.Forms;

namespace PriteTra.UI
{ 
    public class MKBCodeLinkBox : MKBLinkBox, IDataControl, IRequiredAttributes, IDataControlProperties
    {
        /// <summary>
        /// The host object holding the code; it is separate from dc.DataObject, which holds the
        /// selected MKB record.
        /// </summary>
        private BaseObject bo = null;
        /// <summary>
        /// Attribute path on bo where the code string is read and written.
        /// </summary>
        private Path path = null;

        public ILexem TooltipLexem = null;

        public MKBCodeLinkBox()
        {
        }

        #region IDataControl Members
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        BaseObject IDataControl.DataObject
        {
            get
            {
                // The getter returns the selected MKB record, not bo, which only the setter
                // assigns.
                return this.dc.DataObject;
            }
            set
            {
                bo = value;
            }
        }

        public void SetNullDataObject()
        {
            dc.DataObject = null;
            bo = null;
        }

        public void SetDataPath(Path path)
        {
            // Entity is forced to MKB whatever the path points at.
            this.Entity = MKB._Entity;
            this.path = path;
        }
        public void SetDataPath(PriteTra.Expression.Step step)
        {
            this.Entity = MKB._Entity;
            this.path = new Path(step);
        }
        #endregion

 
        protected override void GetControlAccess(bool effectiveReadOnly, out bool buttonEnabled, out bool textBoxReadOnly)
        {
            if (effectiveReadOnly)
            {
                buttonEnabled = false;
                textBoxReadOnly = true;
                return;
            }

            // Outside read-only mode the button is always enabled, so text entry reduces to
            // !CanEnterText.
            buttonEnabled = true;

            textBoxReadOnly = !buttonEnabled || !CanEnterText;
        }

        protected override bool CanSearchObject
        {
            // Переопределить для включения или запрета поиска объектов
            get 
            {
                return true;
            }
        }

        
		public override void InitControls(IObjectDescription od)
		{
			// File list form not changed by control description (dependendable from entity name)
			base.InitControls(BaseObject.GetObjectDescription("AKUZ.MKB"));
        }


        /// <summary>
        /// The target context asks for code, name, FetchAttributes and each connected control's
        /// needs. Every connected control must implement IRequiredAttributes or the cast throws.
        /// Any other context asks only for the code attribute on the host.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = new PathsCollection();
            if (context == TargetObjectContext)
            {
                paths.Add(MKB.siaMCBCode);
                paths.Add(MKB.siaName);
                if (FetchAttributes != null)
                {
                    paths.Add(FetchAttributes);
                }
                foreach (IDataControl i in dc.ConnectedControls)
                {
                    paths.Add(((IRequiredAttributes)i).GetRequiredAttributes(null));
                }
            }
            else
            {
                paths.Add(path);
            }
            return paths;
        }

        /// <summary>
        /// The data connector is pointed at the host attribute only to show its validation error,
        /// then restored. A query runs only when nothing is selected or the selected code differs.
        /// For example, if bo holds "A01.0" and the selection already has "A01.0", nothing is
        /// queried. An empty code or a null bo clears the selection. The tooltip is cleared first
        /// and set again only when a record is shown.
        /// </summary>
        protected override void InternalRefreshData()
        {
            Path bakDataPath = this.dc.DataPath;
            BaseObject bakDataObject = this.dc.DataObject;
            try
            {
                dc.DataPath = path;
                this.dc.DataObject = this.bo;

                this.dc.GetOwner().ShowErrorOnControl(this);//Показать ошибку в массиве ошибок
            }
            finally
            {
                this.dc.DataPath = bakDataPath;
                this.dc.DataObject = bakDataObject;
            }

            toolTip.SetToolTip(textBox, string.Empty);
            if (bo != null)
            {
                string MCB_CODE = bo.GetAttributeAsString(path);
                if (!string.IsNullOrEmpty(MCB_CODE))
                {
                    if (this.SelectedObject == null || ((AKUZ.Entities.MKB)SelectedObject).MCBCode.Value != MCB_CODE)
                    {

                        Criteria cond = new Criteria();
                        cond.Add(new Criterion(MKB.siaMCBCode, new ConstOperand(MCB_CODE)));
                        cond.Add(new Criterion(MKB.siaEndCode, new ConstOperand((ConstOperand)null)));

                        Query query = new Query(MKB._Entity, cond);
                        query.ReturnAttributes.Add(MKB.siaMCBCode);
                        query.ReturnAttributes.Add(MKB.siaName);
                        if (FetchAttributes != null)
                        {
                            query.ReturnAttributes.Add(FetchAttributes);
                        }
                        foreach (IDataControl i in dc.ConnectedControls)
                        {
                            query.ReturnAttributes.Add(((IRequiredAttributes)i).GetRequiredAttributes(null));
                        }

                        // Only the first matching row is used.
                        query.Top = 1;

                        QueryResult qr = query.Run();
                        if (qr.Count > 0)
                        {
                            this.InternalSelectObject(qr[0], false);
                            this.dc.DataObject = qr[0] as BaseObject;
                        }
                        else
                        {
                            this.InternalSelectObject(null, false);
                            this.dc.DataObject = null;
                        }
                    }
                }
                else
                {
                    this.InternalSelectObject(null, false);
                    this.dc.DataObject = null;
                }

                if (this.dc.DataObject != null)
                {
                    toolTip.SetToolTip(textBox, 
                        Str.Evaluate(this.dc.DataObject, null, TooltipLexem ?? MKB.siaName, null, null));
                }
            }
            else
            {
                this.InternalSelectObject(null, false);
                this.dc.DataObject = null;
            }
            base.ResetControlAccess();
        }


        /// <summary>
        /// newObj must be an MKB or null, or the cast throws. A null selection writes null into the
        /// host attribute. Without a host object, only the display changes. Once the code is
        /// written, a refresh that reaches InternalRefreshData finds it equal to the selection and
        /// skips its query.
        /// </summary>
        protected override void SelectObject(PriteTra.Common.BaseObject newObj, bool preserveText)
        {
            MKB mkb = (MKB)newObj;
            this.InternalSelectObject(mkb, preserveText);
            this.dc.DataObject = mkb as BaseObject;
            if (bo != null)
            {
                string MCB_CODE = (mkb != null) ? mkb.MCBCode.Value : null;
                        bo.SetAttribute(path, MCB_CODE);
                        dc.SetDirty();
                        this.RefreshData();
                        dc.RefreshDepended();
            }
        }
    }
}
