/*
 * Checks how a VCLibDataForm binds IDataControl controls to its object, and how forms open, close
 * and get captioned in the client's main window. FakeControl records what the form sets on it and
 * counts refreshes; its Edit raises OnEdited as a user's edit would. TestDataForm connects one
 * such control to the NAME attribute, counts its initialisations, records Closing, and lets a test
 * replace its caption. NewObject registers the FIAS entity types before each new ADDR_OBJ_TYPES
 * object, so that entity name resolves.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using Xunit;
using ClientMainForm = VCLib.Client.UserInterface.MainForm;

namespace Client.Tests
{
	/// <summary>
	/// Data forms bind their connected controls to their object; forms open in the main window and close through
	/// the client's processes.
	/// </summary>
	public class FormTests
	{
		private class FakeControl : Control, IDataControl
		{
			public BaseObject DataObject { get; set; }
			public Path DataPath { get; private set; }
			public IDataControl ParentControl { get; set; }
			public IObjectDescription ObjectDescription { get; private set; }
			public bool IsUserConfigured { get; set; }
			public bool ForceEditable { get; set; }
			public bool ForceReadOnly { get; set; }
			/// <summary>
			/// Counts RefreshData calls; the first test only needs it above zero after the form is
			/// shown.
			/// </summary>
			public int Refreshed { get; private set; }
			public event EventHandler OnEdited;
			public void SetDataPath(Path path) { DataPath = path; }
			public void SetDataPath(Step step) { DataPath = new Path(step); }
			public void Connect(IDataControl control) { }
			public void InitControls(IObjectDescription od) { ObjectDescription = od; }
			public void RefreshData() { Refreshed++; }
			public bool NeedMoreData() { return false; }
			public ValidateErrorObjectKey[] GetConnectedObjects(QueryResult qr) { return null; }
			/// <summary>
			/// Raises the event the form subscribes to when it connects the control, which is what
			/// makes the form dirty.
			/// </summary>
			public void Edit() { OnEdited(this, EventArgs.Empty); }
		}

		private class TestDataForm : VCLibDataForm
		{
			public readonly FakeControl Name = new FakeControl();
			public int Initialized;
			public bool Closed;
			public string Title;

			public override string Caption
			{
				// A null Title falls back to the form's own caption.
				get { return Title ?? base.Caption; }
			}

			protected override void CustomInitControls()
			{
				// Expected to run once when the form is shown, which is when the connected control
				// gets its path.
				Initialized++;
				Name.SetDataPath(new StepString("NAME"));
				Connect(Name);
			}

			public override void Closing(bool discardData)
			{
				Closed = true;
			}
		}

		private static BaseObject NewObject()
		{
			FIAS.Entities.SchemaEntities.RegisterObjectTypes(null);
			return BaseObject.GetInstance("FIAS.ADDR_OBJ_TYPES", true);
		}

		[Fact]
		public void DataFormShowsItsObjectInItsConnectedControlsAndAnEditMakesItDirty()
		{
			var obj = NewObject();
			var form = new TestDataForm { Data = obj };
			using (var window = new Form())
			{
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();

				Assert.Equal(1, form.Initialized);
				Assert.Same(form, form.Name.ParentControl);
				Assert.Same(obj, form.Name.DataObject);
				Assert.Equal("FIAS.ADDR_OBJ_TYPES", form.Name.ObjectDescription.Name);
				Assert.True(form.Name.Refreshed > 0);
				Assert.False(form.IsDirty);
				// The connected control's NAME path is the form's only required attribute.
				Assert.Equal("NAME", form.GetRequiredAttributes(new RequiredAttributeContext()).Single().ToString());

				form.Name.Edit();

				Assert.True(form.IsDirty);
				window.Close();
			}
		}

		[Fact]
		public void FormOpensInATabOfTheMainWindowAndClosesThroughTheClientsProcesses()
		{
			var host = new ClientHost();
			// The host runs the FIAS client starter, so the main window and the administrator
			// module are there for the form to find.
			host.AddSchemaStarters(typeof(FIAS.Client.SchemaClientStarter).Assembly);
			try
			{
				host.Start();
				using (var window = new ClientMainForm("Tests", new string[0]))
				{
					var form = new TestDataForm { Data = NewObject() };

					OpenFormProcess.Run(form);

					Assert.Same(form, window.OpenForms.Single());
					// The form works for the component that opened it, and finds the others through it.
					Assert.Same(form.SchemaComponent, UIHelper.GetSchemaComponent(form));
					Assert.NotNull(UIHelper.GetComponent<AdministratorClientModule>(form, AdministratorClientModule.Key));
					Assert.Same(form, window.FindFormByID(form.FormID));

					// Closing goes through the client's process, which removes the form from the
					// window and calls its Closing.
					Assert.True(CloseFormProcess.Run(form, true));

					Assert.Empty(window.OpenForms);
					Assert.True(form.Closed);
				}
			}
			finally
			{
				host.Stop();
			}
		}

		/// <summary>
		/// The dialog of a modal form shows the form's caption anew when the form's state changes (the new card of
		/// Регистратура › Поиск карты kept «(новый)» after Сохранить).
		/// </summary>
		[Fact]
		public void AModalFormsDialogTakesTheFormsCaptionAnewWhenItsStateChanges()
		{
			using (var window = new ClientMainForm("Tests", new string[0]))
			{
				var form = new TestDataForm { Data = NewObject(), Title = "new" };
				string shown = null;
				// Stops on its first tick, so the caption change and the close happen once, inside
				// the modal loop of the dialog.
				var user = new Timer { Interval = 200 };
				user.Tick += (s, e) =>
				{
					user.Stop();
					form.Title = "saved";
					form.SendFormStateChanged();
					shown = form.FindForm().Text;
					form.FindForm().Close();
				};
				user.Start();
				// The fourth argument opens the form modally, so this call returns only after the
				// timer has closed the dialog.
				window.OpenUserForm(form, null, null, true, null, null, null, null, null);
				user.Dispose();
				Assert.Equal("saved", shown);
			}
		}
	}
}
