// Added: PmpDeviceControl, which PersonalTonometrForm and PersonalGlucometrForm bind to their current
// object (a PATIENT_MONITORING_PROGRAM_DEVICE_LINK) and no file declares; written from its callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client.CustomControls
{
	/// <summary>
	/// The device of a monitoring-program device link: the device model and the patient's personal device, both
	/// required by the link. Bound (SetDataPath(Step.CurrentObject)) to the link; the device list is limited to the
	/// chosen model. Choosing either raises OnEdited, so the form can re-read what hangs on the device (its serial).
	/// </summary>
	public class PmpDeviceControl : UserControl, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		/// <summary>
		/// All the binding members of IDataControl below hand their work to this object, so the
		/// control keeps no binding state of its own.
		/// </summary>
		private readonly CommonDCProcessing dc;
		private readonly Label modelLabel;
		private readonly Label deviceLabel;
		private readonly LinkBox modelLinkBox;
		private readonly LinkBox deviceLinkBox;

		public PmpDeviceControl()
		{
			// This is created before anything else, because the Connect calls at the end of the
			// constructor and every forwarding member go through it.
			dc = new CommonDCProcessing(this);

			modelLabel = new Label { Text = "Модель прибора", AutoSize = false, Location = new Point(0, 3), Size = new Size(110, 20) };
			deviceLabel = new Label { Text = "Прибор", AutoSize = false, Location = new Point(0, 29), Size = new Size(110, 20) };
			modelLinkBox = new LinkBox { Location = new Point(112, 0), Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
			deviceLinkBox = new LinkBox { Location = new Point(112, 26), Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
			Controls.Add(modelLabel);
			Controls.Add(modelLinkBox);
			Controls.Add(deviceLabel);
			Controls.Add(deviceLinkBox);
			Size = new Size(360, 48);
			// Both boxes fill the width to the right of the 112-pixel label column, so with the
			// initial width of 360 each is 248 pixels wide; the Right anchor keeps them stretching
			// as the control resizes.
			modelLinkBox.Width = deviceLinkBox.Width = Width - 112;

			// These paths are steps from the device link that the control is bound to, not from
			// the form's object.
			modelLinkBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPersonalMedicalDeviceModel);
			deviceLinkBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPersonalMedicalDevice);
			// Only a change of model has to narrow the device list, so only the model box reruns
			// the filter.
			modelLinkBox.OnEdited += (sender, e) => UpdateDeviceFilter();
			dc.Connect(modelLinkBox);
			dc.Connect(deviceLinkBox);
		}

		/// <summary>Only the devices of the chosen model are offered (all devices while no model is chosen).</summary>
		private void UpdateDeviceFilter()
		{
			var model = modelLinkBox.SelectedObject as PERSONAL_MEDICAL_DEVICE_MODEL;
			// With no model, or a model whose ID is null, the filter is removed and every device
			// is offered; for a model with ID 5, only the devices whose model's ID equals 5 are
			// offered.
			deviceLinkBox.HiddenFilter = model == null || model.PersonalMedicalDeviceModelID.IsNull
				? null
				: new Criteria(new Criterion(
					new Path(PERSONAL_MEDICAL_DEVICE.sipPersonalMedicalDeviceModel, PERSONAL_MEDICAL_DEVICE_MODEL.siaPersonalMedicalDeviceModelID),
					new ConstOperand(model.PersonalMedicalDeviceModelID.Value)));
		}

		#region IDataControl

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BaseObject DataObject
		{
			get { return dc.DataObject; }
			set { dc.DataObject = value; }
		}

		[Browsable(false)]
		public Path DataPath
		{
			get { return dc.DataPath; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IDataControl ParentControl
		{
			get { return dc.ParentControl; }
			set { dc.ParentControl = value; }
		}

		[Browsable(false)]
		public IObjectDescription ObjectDescription
		{
			get { return dc.ObjectDescription; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsUserConfigured
		{
			get { return dc.IsUserConfigured; }
			set { dc.IsUserConfigured = value; }
		}

		[DefaultValue(false)]
		public bool ForceEditable
		{
			get { return dc.ForceEditable; }
			set { dc.ForceEditable = value; }
		}

		[DefaultValue(false)]
		public bool ForceReadOnly
		{
			get { return dc.ForceReadOnly; }
			set { dc.ForceReadOnly = value; }
		}

		/// <summary>
		/// Subscribers attach to dc's event, so raising and removing edits go through the same
		/// object as the data.
		/// </summary>
		public event EventHandler OnEdited
		{
			add { dc.OnEdited += value; }
			remove { dc.OnEdited -= value; }
		}

		public event CancelEventHandler ApplyingChanges
		{
			add { dc.ApplyingChanges += value; }
			remove { dc.ApplyingChanges -= value; }
		}

		public void SetDataPath(Path path)
		{
			dc.DataPath = path;
		}

		public void SetDataPath(Step step)
		{
			// A null step clears the path instead of wrapping null in a Path.
			dc.DataPath = step == null ? null : new Path(step);
		}

		public void Connect(IDataControl control)
		{
			dc.Connect(control);
		}

		public void InitControls(IObjectDescription od)
		{
			dc.InitControls(od);
		}

		public void RefreshData()
		{
			dc.RefreshData();
			// The filter is rebuilt after the refresh, so it follows the model that was just read
			// from the newly bound object.
			UpdateDeviceFilter();
		}

		public bool NeedMoreData()
		{
			// With no parent control this answers false.
			return ParentControl != null && ParentControl.NeedMoreData();
		}

		public ValidateErrorObjectKey[] GetConnectedObjects(QueryResult qr)
		{
			// The control reports no connected objects of its own to validation.
			return null;
		}

		public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = new PathsCollection();
			// A new collection is filled on each call, so callers may keep or change the result
			// freely.
			dc.CollectRequiredAttributes(paths);
			return paths;
		}

		#endregion
	}
}
