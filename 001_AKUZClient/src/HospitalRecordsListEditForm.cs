/*
 * Edits the list of hospital records that belong to one MOVEMENT. CustomInitControls binds the
 * child collection control to the movement's hospital-records path, and GetRequiredAttributes also
 * asks for the movement's Division, which the add handler copies into each new record. The add
 * handler builds the record on a clone of the movement, opens it in its own edit form, and merges
 * the clone back only when that form returns a record.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Conditions;
using PriteTra.Entities;
using PriteTra.Services;
using PriteTra.Expression;
using VIS;
using PriteTra.External;
using PriteTra.Common;
using PriteTra.UI.DataControllers;
using PriteTra.Processes.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для коллекции записей движения пациента (Списка медицинских записей)
	/// </summary>
	public partial class HospitalRecordsListEditForm : AKUZDataForm
	{
		#region Declarations

		public HospitalRecordsListEditForm()
		{
			InitializeComponent();
		}

		private MOVEMENT Movement { get { return (MOVEMENT) DataObjectAtPath; } }

		#endregion Declarations

		#region Overridings
		/// <summary>
		/// Метод для частной инициализации контролов формы. Вызывается перед выполнением FormConnect.
		/// Других методов, выполняющихся до FormConnect нет.
		/// </summary>
		protected override void CustomInitControls()
		{
			DbcChildCollectionControl.SetDataPath(MOVEMENT.sicHospitalRecords);
			Connect(DbcChildCollectionControl);
		}

		/// <summary>
		/// Заголовок формы
		/// </summary>
		public override string Caption
		{
			// The base caption is placed after the "№" sign.
			get { return string.Format("Медицинские записи пациента №{0}", base.Caption); }
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			paths.Add(new Path(MOVEMENT.sipDivision));
			return paths;
		}

		#endregion Overridings

		/// <summary>
		/// Создание и редактирование необходимой медицинской записи
		/// </summary>
		private void DbcChildCollectionControl_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// The clicked menu item's Tag carries the record kind id used by GetInstance; the
			// casts throw if sender or Tag is of another type.
			int kindId = (int) ((ToolStripMenuItem) sender).Tag;
			// Working on a clone leaves the bound movement untouched when the edit form returns
			// null.
			MOVEMENT tmpMovement = (MOVEMENT) Movement.Clone();

			HOSPITAL_RECORD record = (HOSPITAL_RECORD) tmpMovement.Apartment.GetInstance(kindId, true);
			record.Division = tmpMovement.Division;
			tmpMovement.HospitalRecords.Add(record);

			if (record is HOSPITAL_SERVICE)
				((HOSPITAL_SERVICE) record).MakeDivision = tmpMovement.Division;

			record = (HOSPITAL_RECORD) OpenFormProcess.Run(record, true, null, this, null);
			if (record != null)
			{
				// Only a returned record merges the clone into the movement and adds a node titled
				// with its Description.
				Movement.MergeFrom(tmpMovement);
				DbcChildCollectionControl.AddNewNode(record.Description);
			}
		}
	}
}
