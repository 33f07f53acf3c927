/*
 * Shows one generated child control per item of a ChildList, read from the data object at this
 * panel's data path, and lays the children out in columns. RefreshData first rebuilds the children
 * when the list size changes, creating each one with the parameterless constructor of
 * ObjectControl's type. It then refreshes every child, re-places them in the grid, and finally
 * lets the shared CommonDCProcessing helper refresh. Data object, path, flags, parent and events
 * all live in that helper. ObjectControl must be set before a non-empty list arrives.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.UI;
using PriteTra.UI.Common;
using EHR.SCN;
using AKUZ.SCN;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for DbcTableLayoutPanel.
	/// </summary>
	public class DbcTableLayoutPanel : TableLayoutPanel, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		/// <summary>
		/// Shared helper behind every IDataControl member of this panel, so assigning DataObject or
		/// a path here is the same as assigning it on the helper.
		/// </summary>
		protected CommonDCProcessing _dc;
        /// <summary>
        /// Template control: each list item gets a new instance of this control's runtime type and
        /// is given this control's DataPath.
        /// </summary>
        public IDataControl ObjectControl;
        public IComparer ListComparer;
        /// <summary>
        /// Set by ForceSort so the next InternalRefreshData lays children out again even when no
        /// count has changed.
        /// </summary>
        private bool forceRefresh = false;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Generated child controls in sorted display order, one per list item.
		/// </summary>
		private ArrayList collectionControls = new ArrayList();

		/// <summary>
		/// After layout, every row gets a copy of this template's size type and height.
		/// </summary>
		public RowStyle RowStyleTemplate = new RowStyle(SizeType.Percent, 100);
        /// <summary>
        /// Target column count; each column gets an equal 100 percent ColumnStyle.
        /// </summary>
        public int GenColumns = 1;

		/// <summary>
		/// Создание контрола
		/// </summary>
		public DbcTableLayoutPanel()
		{
			AutoScroll = true;
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            _dc = new CommonDCProcessing(this);
		}
        /// <summary>
        /// ForceSort method
        /// </summary>
        public void ForceSort()
        {
            // Sorting only reorders this list; the visible grid keeps its old order until the flag
            // makes the next refresh redo the layout.
            collectionControls.Sort(ListComparer);
            forceRefresh = true;
        }
		/// <summary>
		/// RefreshControls method
		/// </summary>
		protected void RefreshControls() 
		{
			foreach(IDataControl control in collectionControls)
				control.RefreshData();
		}
		/// <summary>
		/// CollectControls method
		/// </summary>
		protected void CollectControls() 
		{
			if(DataObject != null)
			{
				ChildList list = (ChildList)DataObject.GetAttribute(DataPath);
				// Rebuilds only when the item count differs. A missing or empty list keeps the
				// current children, and a same-length list keeps the existing controls bound to
				// their earlier objects.
				if(list != null && list.Count > 0 && (list.Count != collectionControls.Count))
				{
					foreach(Control oldControl in collectionControls)
						oldControl.Dispose();
					collectionControls.Clear();
					foreach(BaseObject obj in list)
					{
						// Each child has the same type as ObjectControl, so the later casts of
						// children to that type's interfaces rely on the template implementing
						// them.
						IDataControl control = (IDataControl)ObjectControl.GetType().GetConstructor(new Type[0]).Invoke(new object[0]);
						control.DataObject = obj;
						control.ParentControl = this;
						control.SetDataPath(ObjectControl.DataPath);
						// Form children get this panel's object description and the template
						// form's Context.
						if(control is BaseDataForm)
						{
							((BaseDataForm)control).InitControls(this._dc.ObjectDescription);
							((BaseDataForm)control).Context = ((BaseDataForm)ObjectControl).Context;
						}
						collectionControls.Add(control);
					}
                    collectionControls.Sort(ListComparer);
                }
			}
		}
		/// <summary>
		/// InternalRefreshData method
		/// </summary>
		protected void InternalRefreshData() 
		{
			if(DataObject != null)
			{
				ChildList list = (ChildList)DataObject.GetAttribute(DataPath);
                // The layout is redone when the child count, column count or forceRefresh flag
                // says the grid is out of date.
                if (list != null && list.Count > 0 && (list.Count != this.Controls.Count || ColumnCount != GenColumns ||
                    this.forceRefresh) )
				{
                    this.forceRefresh = false;
                    // Slots to fill: each spanning child adds RowSpan minus 1. For example, 3
                    // items with one of RowSpan 2 gives 4.
                    int count = list.Count;
					if(ObjectControl is ILayoutSpan)
					{
						foreach(ILayoutSpan ls in collectionControls)
							count += ls.RowSpan - 1;
					}
                    int i = 0;
					// ColumnCount grows in the wrap branch below, so the final value depends on
					// how the children split rather than on GenColumns directly.
					ColumnCount = 1;
					RowCount = 0;
					this.Controls.Clear();
					ColumnStyles.Clear();
                    for (int j = 0; j < GenColumns; j++)
                    {
                        ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                    }
					foreach(Control control in collectionControls)
					{
						int rspan = 1;
						// Tab order follows the row count reached before this child is placed.
						control.TabIndex = RowCount;
						ILayoutSpan controlLayoutSpan = control as ILayoutSpan;

						if(controlLayoutSpan != null)
						{
							rspan += controlLayoutSpan.RowSpan - 1;
							if(rspan > 1)
								SetRowSpan(control, rspan);
						}

                        // A child stays in the current column while i is below count/GenColumns.
                        // Example: 4 single-row items with GenColumns 2 give a threshold of 2, so
                        // items 1–2 fill rows 0–1 of column 1 and items 3–4 fill rows 0–1 of
                        // column 2.
                        if (i < ((double)count / (double)GenColumns))
						{
							if(i == RowCount)
								RowCount += rspan;

                            this.Controls.Add(control, ColumnCount - 1, i);
							
							
							i += rspan;
						}
						else
						{							
                            ColumnCount++;                            
							this.Controls.Add(control, ColumnCount - 1, 0);
							// A new column starts at row 0, so the next free row is just below
							// this child's span.
							i = rspan;
						}
						control.Dock = DockStyle.Fill;
					}
					// Row styles are rebuilt after placement because RowCount is only known once
					// all children are placed.
					RowStyles.Clear();
					for(int r = 0; r < this.RowCount; r++)
						RowStyles.Add(new RowStyle(RowStyleTemplate.SizeType, RowStyleTemplate.Height));
				}
			}
		}
		#region IDataControl Members

		/// <summary>
		/// Событие проверки объекта перед сохранением данных
		/// </summary>
		public event System.ComponentModel.CancelEventHandler ApplyingChanges
		{
			add { _dc.ApplyingChanges += value; }
			remove { _dc.ApplyingChanges -= value; }
		}
		/// <summary>
		/// Событие редактирования данных
		/// </summary>
		public event EventHandler OnEdited
		{
			add { _dc.OnEdited += value; }
			remove { _dc.OnEdited -= value; }
		}
		/// <summary>
		/// Connect method
		/// </summary>
		public void Connect(IDataControl control) 
		{					
			_dc.Connect(control);
		}
		/// <summary>
		/// GetConnectedObjects
		/// </summary>
		public ValidateErrorObjectKey[] GetConnectedObjects(QueryResult qr)
		{
			// A null or empty query result yields null rather than an empty array.
			if (qr == null || qr.Count == 0) return null;
			ArrayList result = new ArrayList();
			foreach(IDataControl control in _dc.ConnectedControls)
			{
				// Each connected control and result object add one key pairing the object with the
				// control's path, plus whatever the control itself reports for the whole result,
				// so that report is repeated once per object.
				foreach (BaseObject bo in qr)
				{
					result.Add(new ValidateErrorObjectKey(bo, control.DataPath));
					ValidateErrorObjectKey[] arr = control.GetConnectedObjects(qr);
					if (arr != null) result.AddRange(arr);
				}
			}
			return (ValidateErrorObjectKey[])result.ToArray(typeof(ValidateErrorObjectKey));
		}
		/// <summary>
		/// InitControls method
		/// </summary>
		public void InitControls(PriteTra.Description.IObjectDescription od) 
		{
			_dc.InitControls(od);
		}
		/// <summary>
		/// ObjectDescription method
		/// </summary>
		public PriteTra.Description.IObjectDescription ObjectDescription 
		{
			get { return _dc.ObjectDescription; }
		}
		/// <summary>
		/// NeedMoreData method
		/// </summary>
		public bool NeedMoreData() 
		{
			// Relies on ParentControl being set; the panel has no data-loading logic of its own.
			return ParentControl.NeedMoreData();
		}
		/// <summary>
		/// RefreshData method
		/// </summary>
		public void RefreshData() 
		{
			// Children must exist before they are refreshed, and must hold fresh data before they
			// are placed in the grid.
			CollectControls();
			RefreshControls();
			InternalRefreshData();
			_dc.RefreshData();
		}
		/// <summary>
		/// SetDataPath method
		/// </summary>
		public void SetDataPath(Path path) 
		{
			_dc.DataPath = path;
		}
		/// <summary>
		/// SetDataPath method
		/// </summary>
		public void SetDataPath(Step step) 
		{
			// A single step is wrapped as a one-step path.
			_dc.DataPath = new Path(step);
		}

		/// <summary>
		/// Data Object Property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public BaseObject DataObject
		{
			get { return _dc.DataObject; }
			set { _dc.DataObject = value; }
		}
		/// <summary>
		/// Data Path Property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Path DataPath
		{
			get { return _dc.DataPath; }
		}

		/// <summary>
		/// Force editable property
		/// </summary>
		[DefaultValue(false)]
		public bool ForceEditable
		{
			get { return _dc.ForceEditable; }
			set { _dc.ForceEditable = value; }
		}
		/// <summary>
		/// Force readonly property
		/// </summary>
		[DefaultValue(false)]
		public bool ForceReadOnly
		{
			get { return _dc.ForceReadOnly; }
			set { _dc.ForceReadOnly = value; }
		}
		/// <summary>
		/// Configured by user property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool IsUserConfigured
		{
			get { return _dc.IsUserConfigured; }
			set { _dc.IsUserConfigured = value; }
		}
		/// <summary>
		/// Parent control
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IDataControl ParentControl 
		{ 
			get { return _dc.ParentControl; } 
			set { _dc.ParentControl = value; }
		}

		#endregion


		#region IRequiredAttributes Members

		/// <summary>
		/// GetRequiredAttributes
		/// </summary>
		public PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection collection = new PathsCollection();
			// Only a top-level call with a null context adds this panel's own path and the
			// helper's attributes; nested calls just add children's needs.
			if(context == null)
			{
				collection.Add(DataPath);
				_dc.CollectRequiredAttributes(collection);
			}
			// Children's required attributes are nested under this panel's path, and each child
			// must implement IRequiredAttributes.
			PathsCollection thisCollection = collection.GetCollection(DataPath);
			foreach(IDataControl control in collectionControls)
				thisCollection.Add(((IRequiredAttributes)control).GetRequiredAttributes(context));

			return collection;
		}


		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// DbcTableLayoutPanel
			// 
			this.Name = "DbcTableLayoutPanel";
			this.Size = new System.Drawing.Size(150, 29);
			this.ResumeLayout(false);

		}
		#endregion		
	}
}
