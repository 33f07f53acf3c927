/*
 * Edits one NORRIRIA_REESTR object through data-bound controls and moves it through two stages.
 * While the object is new, the make button calls Save, which runs a server creation process
 * instead of the base save. Once the object has been created, RefreshData switches the form to
 * read-only and relabels the button. It also shows the print and discrepancy buttons, and the make
 * button then downloads DBF bytes into a file the user picks. The checkbox toggles the IsTaked
 * flag and saves at either stage.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Processes;
using PriteTra.Common.UI;
using PriteTra.UI.Common;
using AKUZ.Common;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Client;
using VCLib.Common;
using VCLib.Common.Collections;
using System.IO;
using System.Text;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма "Реестр ЧУЛПАН".
	/// </summary>
	public partial class NorririaReestrForm : AKUZDataForm
	{
		/// <summary>
		/// Every handler reaches the bound object through this cast of DataObjectAtPath.
		/// </summary>
		private NORRIRIA_REESTR Reestr
		{
			get { return (NORRIRIA_REESTR)DataObjectAtPath; }
		}

		public NorririaReestrForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Инициализация контролов пользовательского интерфейса.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.MakeDateBox.SetDataPath(new Path(NORRIRIA_REESTR.siaMakeDate));
			this.Connect(MakeDateBox);
			this.DateBeginDTP.SetDataPath(new Path(NORRIRIA_REESTR.siaDateBegin));
			this.Connect(DateBeginDTP);
			this.DateEndDTP.SetDataPath(new Path(NORRIRIA_REESTR.siaDateEnd));
			this.Connect(DateEndDTP);
			this.CostTextBox.SetDataPath(new Path(NORRIRIA_REESTR.siaCost));
			this.Connect(CostTextBox);
			this.ItemCountTextBox.SetDataPath(new Path(NORRIRIA_REESTR.siaItemCount));
			this.Connect(ItemCountTextBox);
			this.ContractLinkBox.SetDataPath(NORRIRIA_REESTR.sipDmsContract);
			// Assigning a new collection replaces any earlier fetch list, and the following Add
			// calls extend it with the organization's name and code through the contract's
			// organization link.
			this.ContractLinkBox.FetchAttributes = new PathsCollection(CONTRACT.siaNumber);
			this.ContractLinkBox.FetchAttributes.Add(CONTRACT.siaContractDate);
			this.ContractLinkBox.FetchAttributes.Add(new Path(CONTRACT.sipOrganization, ORGANIZATION.siaName));
			this.ContractLinkBox.FetchAttributes.Add(new Path(CONTRACT.sipOrganization, ORGANIZATION.siaCode));
			this.Connect(ContractLinkBox);
		}

		/// <summary>
		/// Команды, выполняемые над объектом в списках.
		/// </summary>
		public override CommandCollection ContextCommands
		{
			get
			{
				// A fresh empty collection is returned each time, so the form offers no context
				// commands.
				return new CommandCollection();
			}
		}

		/// <summary>
		/// Обновить данные.
		/// </summary>
		public override void RefreshData()
		{
			// New registers skip this block, so their checkbox and the print and discrepancy
			// buttons keep the designer's hidden state. The checkbox is enabled when the register
			// is not yet taken or SupervisorClientModule is loaded. For example, a taken register
			// with that module not loaded gets a disabled checkbox.
			if (!Reestr.IsNew)
			{
				IsTakedCheckBox.Visible = true;
				IsTakedCheckBox.Enabled = !Reestr.IsTaked.Value || SupervisorClientModule.IsLoaded;
				this.ForceReadOnly = true;
				makeButton.Text = "Выгрузить";
				
				CorrListButton.Show();
				PrintButton.Show();
			}
			base.RefreshData();
			// The checkbox is not attached through Connect, so its state is copied from IsTaked by
			// hand on every refresh.
			IsTakedCheckBox.Checked = Reestr.IsTaked.Value;
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection attrList = base.GetRequiredAttributes(context);
			// IsTaked and the LPU name are requested because RefreshData and
			// ContractLinkBox_OnSelecting read them.
			attrList.Add(NORRIRIA_REESTR.siaIsTaked);
			attrList.Add(new Path(NORRIRIA_REESTR.sipLpuMain, LPU_MAIN.siaName));
			return attrList;
		}

		protected override void Save()
		{
			if (Reestr.IsNew)
			{
				Process createRegisterProc = new Process("CreateNorririaRegisterProcess", Reestr);
				createRegisterProc.SetIndicationMode(true, true, true, 2000,
								"Формирование основного счета-реестра...");
				ProcessOutput po = createRegisterProc.Run();
				
				// A non-empty error is shown, but the result is still examined afterwards.
				string err = (string)po["error"];
				if (err != null && err != String.Empty)
					MessageBox.Show(err);
				
				// A Boolean result marks the object as saved, not new and not dirty, and DoRefresh
				// re-enters RefreshData in its saved layout. A string result is opened as a CSV
				// named after the make date. Any other value leaves the register new.
				object result = po[string.Empty];
				if (result is Boolean)
				{
					Reestr.DropIsNewFlag();
					_IsDirty = false;

					SendFormStateChanged();

					DoRefresh();
				}
				else if (result is string)
				{
					ClientFile.OpenFileSimple("Ошибки - " + Reestr.MakeDate.Value.ToString() + ".csv", System.Text.Encoding.Default.GetBytes((string)result), null, true, false);
				}
			}
			else
			{
				base.Save();
			}
		}


		private void makeButton_Click(object sender, EventArgs e)
		{
			try
			{
				// One button both creates the register and exports it later, depending on IsNew.
				if (Reestr.IsNew)
				{
					this.DoSave();
				}
				else
				{
					GetDbf();
				}
				this.DoRefresh();
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		private void IsTakedCheckBox_MouseClick(object sender, MouseEventArgs e)
		{
			try
			{
				// The click has already toggled Checked; if SetIsTaked returns false, the box is
				// forced back to unchecked and nothing is saved.
				if (RegisterClientModule.SetIsTaked())
				{
					Reestr.IsTaked.Value = IsTakedCheckBox.Checked;
					this.DoSave();
					this.DoRefresh();
				}
				else
				{
					IsTakedCheckBox.Checked = false;
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		private void GetDbf()
		{
			Process createGetRegisterProc = new Process("CreateNorririaRegisterDbfProcess", Reestr);
			ProcessOutput processOutput = createGetRegisterProc.Run();

			// The output is looked up by the process object; a missing result or one that is not a
			// byte array ends the method silently.
			Byte[] bytes = processOutput[createGetRegisterProc] as Byte[];
			if (bytes != null)
			{
				DateTime dt = LocalConfiguration.GetDateTime();
				// Two-digit month, day, hour, minute and second follow "m"; for example, 5 March
				// at 14:07:09 gives "m0305140709".
				string fileName = String.Format(
				  "{0}{1:00}{2:00}{3:00}{4:00}{5:00}",
				  "m", dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
				
				SaveFileDialog dlg = new SaveFileDialog();
				dlg.FileName = fileName;
				dlg.Filter = "DBF файлы (*.dbf)|*.dbf|Все файлы (*.*)|*.*";
				dlg.Title = "Сохранение счетов";
				
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					// File.Create overwrites an existing file of that name.
					using (FileStream fs = File.Create(dlg.FileName, bytes.Length))
					{
						fs.Write(bytes, 0, bytes.Length);
					}
				}
			}
		}

		private void PrintButton_Click(object sender, EventArgs e)
		{
			Process proc = null;
			proc = new Process("CREATE_DOCUMENT_SERVER", Reestr);

			proc.SetParameterValue("Template", "NorririaSvodRee");
			proc.SetParameterValue("NEED_FETCH", true);

			ProcessOutput po = proc.Run();
			VCLib.Common.Collections.ReportResults results =
				(VCLib.Common.Collections.ReportResults)po[proc];
			// Only the first generated report is opened.
			Utils.OpenFile(results[0], false);
		}

		private void CorrListButton_Click(object sender, EventArgs e)
		{
			try
			{
				StandardListFormParameters parameters = new StandardListFormParameters();
				parameters.Caption = "Дата реестра" + Reestr.MakeDate.Value.ToString();
				parameters.Entity = "AKUZ.NORRIRIA_REESTR_ITEM";
				parameters.Context = "preview";
				parameters.StyleType = "COLOR_TYPE";
				parameters.MultiSelect = true;

				// The hidden filter limits the list to items of this register, plus a condition on
				// their error code.
				Criteria hiddenFilter = new Criteria();
				hiddenFilter.Add(
					new Criterion(new Path(NORRIRIA_REESTR_ITEM.sipNorririaReestr), new BaseObjectOperand(Reestr)));
				hiddenFilter.Add(new Criterion(new Path(NORRIRIA_REESTR_ITEM.sichErrorCode), new ConstOperand(), true));
				parameters.HiddenFilterLexem = hiddenFilter;
				OpenListProcess.Run(parameters);
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		private void ContractLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// The filters are rebuilt on each selection, so they follow the current LpuMain.
			// Contracts are limited to that LPU, and those whose enterprise name equals the LPU
			// name are preferred.
			this.ContractLinkBox.HiddenFilter = new Criterion(new Path(CONTRACT.sipLpuMain), new BaseObjectOperand(Reestr.LpuMain));
			this.ContractLinkBox.PreferredFilter = new Criterion(new Path(DMS_CONTRACT.sipEnterprise, ORGANIZATION.siaName), new ConstOperand(Reestr.LpuMain.Name.Value));
		}
	}
}
