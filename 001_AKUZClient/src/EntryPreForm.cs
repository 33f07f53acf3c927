/*
 * Binds a patient pre-entry object to a name box and two check boxes that together set its entry
 * kind: 0 stand-by, 1 reserved, 2 passed to the doctor. RefreshData copies the stored kind into
 * the boxes while internalUpdate is set, so the CheckedChanged handlers ignore those changes. User
 * clicks write the kind back and mark the form dirty. Reserving and passing exclude each other by
 * disabling the other box, and both boxes lock once the entry is no longer new.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.UI;
using VCLib.Common;
using AKUZ.Entities;
using EHR.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма предварительной записи пациента.
	/// </summary>
	public partial class EntryPreForm : AKUZDataForm
	{
		private const int EntryKind_StandBy = 0;
		private const int EntryKind_Reserved = 1;
		private const int EntryKind_Passed = 2;

		/// <summary>
		/// Static, so the last pass-to-doctor choice carries over to later forms of this type; on
		/// its first refresh a form applies it to an entry still in stand-by.
		/// </summary>
		private static Boolean PassToDoctorState = false;
		private Boolean internalUpdate = false;

		public EntryPreForm()
		{
			InitializeComponent();
		}

		private ENTRY_PRE EntryPre
		{
			get { return (ENTRY_PRE)DataObjectAtPath; }
		}

		protected override void CustomInitControls()
		{
			// Пациент
			NameTextBox.SetDataPath(ENTRY_PRE.siaPatientName);
			Connect(NameTextBox);
		}

		private Boolean firstRefresh = true;

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection list = base.GetRequiredAttributes(context);
			// The entry kind is requested so RefreshData and the handlers can read and write it.
			list.Add(ENTRY_BASE.sichEntryKind);
			return list;
		}

		public override void RefreshData()
		{
			base.RefreshData();

			if (firstRefresh)
			{
				firstRefresh = false;
				if (PassToDoctorState && EntryPre.EntryKind.Value == EntryKind_StandBy)
				{
					EntryPre.EntryKind.Value = EntryKind_Passed;
				}

				// A patient name already present on first refresh cannot be edited.
				if (!EntryPre.PatientName.IsEmpty)
				{
					NameTextBox.ForceReadOnly = true;
				}
			}
			try
			{
				internalUpdate = true;
				if (EntryPre.EntryKind.Value == EntryKind_Reserved && !IsReserveCheckBox.Checked)
					IsReserveCheckBox.Checked = true;
				if (EntryPre.EntryKind.Value == EntryKind_Passed && !PassToDoctorCheckBox.Checked)
					PassToDoctorCheckBox.Checked = true;

				// Saved entries keep their kind: both boxes are disabled and the enabling rules
				// below are skipped, while finally still clears the flag.
				if (!EntryPre.IsNew)
				{
					IsReserveCheckBox.Enabled = false;
					PassToDoctorCheckBox.Enabled = false;
					return;
				}

				// Reserving also needs the registry client module to be loaded.
				IsReserveCheckBox.Enabled = EntryPre.EntryKind.Value != EntryKind_Passed && RegistryClientModule.IsLoaded();

				PassToDoctorCheckBox.Enabled = EntryPre.EntryKind.Value != EntryKind_Reserved;
			}
			finally
			{
				internalUpdate = false;
			}
		}

		protected override void Save()
		{
			// A new entry without a Context (the list's «Создать») is stored, then a KERNEL_INSERT is
			// announced for its primary key.
			if (DataObject.IsNew && Context == null)
			{
				base.Save();
				IValueAttributeDescription pk = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(DataObject.Description.Name).PrimaryKey;
				KernelObject ko = new KernelObject(pk) { DataObject.PrimaryKey };
				KernelObjects kos = new KernelObjects { { pk.Owner.Name, ko } };
				KernelProcess p = new KernelProcess { { "KERNEL_INSERT", kos } };
				NotifyObjectsChangedProcess.Create(p).Run();
			}
			else
				base.Save();
		}

		private void PassToDoctorCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// The flag is set only while RefreshData syncs the boxes; without this check that sync
			// would rewrite the kind and mark the form dirty.
			if (internalUpdate) return;
			EntryPre.EntryKind.Value = PassToDoctorCheckBox.Checked ? EntryKind_Passed : EntryKind_StandBy;
			SetDirty();
			IsReserveCheckBox.Enabled = EntryPre.EntryKind.Value != EntryKind_Passed && RegistryClientModule.IsLoaded();
			// Remembered for the first refresh of the next form.
			PassToDoctorState = PassToDoctorCheckBox.Checked;
		}

		private void IsReserveCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (internalUpdate) return;
			EntryPre.EntryKind.Value = IsReserveCheckBox.Checked ? EntryKind_Reserved : EntryKind_StandBy;
			SetDirty();
			PassToDoctorCheckBox.Enabled = EntryPre.EntryKind.Value != EntryKind_Reserved;
		}
	}
}
