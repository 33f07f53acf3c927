using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.UI.Common;

namespace VCLib.Client
{
	/// <summary>
	/// The data-control processing of a data form (its dcp), as CommonDCProcessing is a control's: the controls
	/// connected to the form (a list the form's code may change: a control taken out is no longer filled or read),
	/// the form's object and description, and the form that holds it.
	/// </summary>
	public class DataFormControlsProcessing
	{
		private readonly VCLibDataForm form;
		private readonly IList<IDataControl> connected;

		internal DataFormControlsProcessing(VCLibDataForm form, IList<IDataControl> connected)
		{
			this.form = form;
			this.connected = connected;
		}

		/// <summary>The controls connected to the form, in the order they were connected.</summary>
		public IList<IDataControl> ConnectedControls
		{
			get { return connected; }
		}

		/// <summary>The form's object.</summary>
		public BaseObject DataObject
		{
			get { return form.DataObject; }
			set { form.DataObject = value; }
		}

		/// <summary>
		/// The description of what the controls show: the entity of the object at the form's path, else the one the
		/// form was set up for (InitObjectDescription), else the entity of its object.
		/// </summary>
		public IObjectDescription ObjectDescription
		{
			get
			{
				var obj = form.DataObjectAtPath;
				if (obj != null)
					return obj.Description;
				return form.InitObjectDescription ?? form.ObjectDescription;
			}
		}

		/// <summary>Sets the connected controls up for the description.</summary>
		public void InitControls(IObjectDescription od)
		{
			form.InitControls(od);
		}

		/// <summary>Shows the object in the connected controls.</summary>
		public void RefreshData()
		{
			form.RefreshData();
		}

		/// <summary>The form that holds this one (it was connected to it as a control); null for a form on its own.</summary>
		public IForm GetOwner()
		{
			for (var control = form.ParentControl; control != null; control = control.ParentControl)
			{
				var owner = control as IForm;
				if (owner != null)
					return owner;
			}
			return null;
		}
	}
}
