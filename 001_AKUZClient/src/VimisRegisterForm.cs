/*
 * Shows a VIMIS register record as a bottom-aligned set of tabs: an HTML summary in an embedded
 * web browser, SEMD/SMS packages, an optional document-request page, visit history and read-only
 * patient data. Switching tabs calls NeedMoreData and the base refresh. CustomInitControls then
 * connects only the child form of the active tab, and RefreshData rebuilds the summary HTML when
 * that tab is shown. Editing is switched off: Save and SetDirty do nothing, and the "Сохранить"
 * command is removed from the context commands. A stylesheet read from resources is kept in a
 * static field shared by all instances and inserted into the summary report.
 */
using AKUZ.Client.DataForms.Vimis;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Messaging;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Containers;
using VCLib.Client;
using VCLib.Common;
using VCLib.Common.Collections;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace AKUZ.Client
{

  /// <summary>
  /// Представление регистра "ВИМИС"
  /// </summary>
  public class VimisRegisterForm : AKUZDataForm
  {
    /// <summary>
    /// Текущий регистр в контексте данных
    /// </summary>
    private VIMIS_REGISTER VimisRegister => (DataObjectAtPath as VIMIS_REGISTER);

    /// <summary>
    /// стиль контрола 
    /// </summary>
    private static string css;

    private readonly WebBrowserControl groupedWebBrowser;

    public VimisRegisterForm() : base()
    {
      // The browser is created before InitializeComponent but can only be added afterwards,
      // because groupedInfoPage does not exist until InitializeComponent runs.
      groupedWebBrowser = WebBrowserControl.CreateWebBrowser();
      InitializeComponent();
      
      groupedWebBrowser.Dock = DockStyle.Fill;
      groupedWebBrowser.Location = new System.Drawing.Point(3, 3);
      groupedWebBrowser.Name = "groupedWebBrowser";
      groupedWebBrowser.Size = new System.Drawing.Size(806, 618);
      groupedWebBrowser.TabIndex = 0;
		  this.groupedInfoPage.Controls.Add(this.groupedWebBrowser);
      // The stylesheet is read only by the first instance constructed; later instances reuse the
      // static value.
      if (css == null)
      {
        css = new ComponentResourceManager(typeof(VimisRegisterForm)).GetString("css");
      }
    }

    /// <summary>
    /// Метод, вызываемый по завершении инициализации 
    /// </summary>
    protected override void CustomInitControls()
    {
      emdrDataPage.Text = "Данные " + (LocalConfiguration.EMDAIntegrationUsing ? "АЭМД" : "РЭМД");
      // Without a configured endpoint, the request tab is removed from the tab control entirely.
      if (!LocalConfiguration.EMDAServiceEndpointSet)
      {
        tabControl1.TabPages.Remove(emdrDataPage);
      }
      else
      {
        // The request form is built only when its tab is active and still empty, so each register
        // form creates it at most once.
        if (tabControl1.SelectedTab == emdrDataPage && emdrDataPage.Controls.Count == 0)
        {
          DateTime now = DateTime.Now;
          EmdrRequestForm reExemdrRequestForm = new EmdrRequestForm(true);
          reExemdrRequestForm.SchemaComponent = this.GetSchemaComponent();
          reExemdrRequestForm.Dock = DockStyle.Fill;
          reExemdrRequestForm.MaximumSize = Size.Empty;
          // The search period covers the last month up to now; for example, 15 March 10:00 gives
          // 15 February 10:00 to 15 March 10:00.
          reExemdrRequestForm.RegistryMessage = new SearchRegistryMessage()
          {
            PatientSnils = VimisRegister.Patient.SNILS.SnilsID.Value,
            PatientFIO = VimisRegister.Patient.FIO.Value,
            StartPeriod = now.AddMonths(-1),
            EndPeriod = now,
            CreationDate = now,
            WorkerFIO = LocalConfiguration.CurrentPost?.DisplayName,
            Page = 1
          };
          emdrDataPage.Controls.Add(reExemdrRequestForm);
          // The load handler is called directly right after the request form is added to the page.
          reExemdrRequestForm.EmdrRequestForm_Load(reExemdrRequestForm, EventArgs.Empty);
        }
      }
			// очистка
			this.dcp.ConnectedControls.Clear();
			// проверка активной вкладки
			if ((this.tabControl1.SelectedTab == this.semdHistoryPage))
			{
        // The connected controls were cleared just above, so only the active tab's child form
        // stays connected.
        this.semdsListForm.SetDataPath(Step.CurrentObject);
				// привязка к визтреду 
        this.Connect(this.semdsListForm);
			}
			else if ((this.tabControl1.SelectedTab == this.personalInfoPage))
			{
				// привязка к визтреду 
        this.patientForm.SetDataPath(VIMIS_REGISTER.sipPatient);
				// перевод в режим просмотра
				this.patientForm.ForceReadOnly = true;
				// привязка к визтреду
				this.Connect(this.patientForm);
			}
		}

    public override CommandCollection ContextCommands {
      get 
      {
        if (this._contextCommands == null)
        {
          // Built once from the base commands and cached, without the save command.
          _contextCommands = base.ContextCommands;
          _contextCommands.RemoveByName("Сохранить");
        }
        return _contextCommands;
      }
    }

    /// <summary>
    /// Метод, реализующий механизм получения требуемых параметров 
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      // Controls are initialised from the current object's description, or from the initial
      // description when there is no object yet.
      this.InitControls((this.DataObjectAtPath != null ? this.DataObjectAtPath.Description : this.InitObjectDescription));
			PathsCollection coll = base.GetRequiredAttributes(context);
      // Patient name and SNILS are requested here because CustomInitControls reads them to fill
      // the search message.
      coll.Add(new Path(new ILexem[] { VIMIS_REGISTER.sipPatient, PATIENT.siaFIO }));
      coll.Add(new Path(new ILexem[] { VIMIS_REGISTER.sipPatient, PATIENT.sipSNILS }));
      return coll;
    }

    /// <summary>
    /// Метод обновления формы
    /// </summary>
    public override void RefreshData()
    {
      // The visit archive is reinitialised on every refresh, whichever tab is active.
      this.patientArchive.Init(LocalConfiguration.LpuMain, VimisRegister.Patient);
      if ((this.tabControl1.SelectedTab == this.groupedInfoPage))
			{
        // Only the first generated report result is used, and its bytes are decoded with the
        // encoding the result carries.
        ReportResult result = (VCLib.Client.Utils.GenerateReport(VimisRegister, "VimisRegister", true, false, true) as List<ReportResult>)[0];

        string html = result.Encoding.GetString(result.Content);
        // сгенерировать контент для браузера
        this.groupedWebBrowser.SetBrowserText(html.Replace("{CSS_PLACEHOLDER}", css));
      }
			base.RefreshData();
    }

    /// <summary>
    /// Метод, вызываемый при изменении данных
    /// </summary>
    public override void SetDirty()
    {
    }

    /// <summary>
    /// Метод, осуществляющий запись данных 
    /// </summary>
    protected override void Save()
    {
      // DO NOTHING
    }

    /// <summary>
    /// Метод, вызываемый при запросе закрытия
    /// </summary>
    public override bool CanClose(bool discardData)
    {
      // The form returns true no matter what the SEMD list returns.
      this.semdsListForm.CanClose(discardData);
      return true;
    }

    /// <summary>
    /// Метод, вызываемый при выборе другой панели закладок
    /// </summary>
    private void tabControl1_Selected(object sender, TabControlEventArgs e)
    {
      // More data is requested before the base refresh so that the newly selected tab can bind to
      // it.
      this.NeedMoreData();
      base.RefreshData();
    }

    /// <summary>
    /// Освободить ресурсы
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region COMPONENTS

    private IContainer components = null;
    private TabControl tabControl1;
    private TabPage groupedInfoPage;
    private TabPage semdHistoryPage;
    private TabPage eventsHistoryPage;
    private TabPage personalInfoPage;
    private PatientForm patientForm;
    private VimisSemdsView semdsListForm;
    private PatientArxiveForm patientArchive;
    private TabPage emdrDataPage;
    /// <summary>
    /// Stays null until ContextCommands is first read.
    /// </summary>
    private CommandCollection _contextCommands = null;

    /// <summary>
    /// Pages are added in display order; the request page is third on screen even though its
    /// TabIndex is 4.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      this.tabControl1 = new TabControl();
      this.groupedInfoPage = new TabPage();
      this.semdHistoryPage = new TabPage();
      this.semdsListForm = new VimisSemdsView(this.components);
      this.emdrDataPage = new TabPage();
      this.eventsHistoryPage = new TabPage();
      this.patientArchive = new PatientArxiveForm((List<string>)null, PatientArxiveForm.ArchiveSort.Dafault, true);
      this.personalInfoPage = new TabPage();
      this.patientForm = new PatientForm();
      ((ISupportInitialize)(this.errorProvider)).BeginInit();
      this.tabControl1.SuspendLayout();
      this.semdHistoryPage.SuspendLayout();
      this.emdrDataPage.SuspendLayout();
      this.eventsHistoryPage.SuspendLayout();
      this.personalInfoPage.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabControl1
      // 
      this.tabControl1.Alignment = TabAlignment.Bottom;
      this.tabControl1.Controls.Add(this.groupedInfoPage);
      this.tabControl1.Controls.Add(this.semdHistoryPage);
      this.tabControl1.Controls.Add(this.emdrDataPage);
      this.tabControl1.Controls.Add(this.eventsHistoryPage);
      this.tabControl1.Controls.Add(this.personalInfoPage);
      this.tabControl1.Dock = DockStyle.Fill;
      this.tabControl1.Location = new System.Drawing.Point(0, 0);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(820, 650);
      this.tabControl1.TabIndex = 0;
      this.tabControl1.Selected += new TabControlEventHandler(this.tabControl1_Selected);
      // 
      // groupedInfoPage
      // 
      this.groupedInfoPage.Location = new System.Drawing.Point(4, 4);
      this.groupedInfoPage.Name = "groupedInfoPage";
      this.groupedInfoPage.Padding = new Padding(3);
      this.groupedInfoPage.Size = new System.Drawing.Size(812, 624);
      this.groupedInfoPage.TabIndex = 0;
      this.groupedInfoPage.Text = "Сводная информация";
      this.groupedInfoPage.UseVisualStyleBackColor = true;
      // 
      // semdHistoryPage
      // 
      this.semdHistoryPage.Controls.Add(this.semdsListForm);
      this.semdHistoryPage.Location = new System.Drawing.Point(4, 4);
      this.semdHistoryPage.Name = "semdHistoryPage";
      this.semdHistoryPage.Padding = new Padding(3);
      this.semdHistoryPage.Size = new System.Drawing.Size(812, 624);
      this.semdHistoryPage.TabIndex = 1;
      this.semdHistoryPage.Text = "Пакеты СЭМД/СМС";
      this.semdHistoryPage.UseVisualStyleBackColor = true;
      // 
      // semdsListForm
      // 
      this.semdsListForm.DisplayAttributes = null;
      this.semdsListForm.DisplayFormat = null;
      this.semdsListForm.Dock = DockStyle.Fill;
      this.semdsListForm.InModalState = false;
      this.semdsListForm.IsolationLevel = IsolationLevel.Unspecified;
      this.semdsListForm.Location = new System.Drawing.Point(3, 3);
      this.semdsListForm.Name = "semdsListForm";
      this.semdsListForm.ShowErrorsForm = true;
      this.semdsListForm.Size = new System.Drawing.Size(806, 618);
      this.semdsListForm.TabIndex = 0;
      // 
      // emdrDataPage
      // 
      this.emdrDataPage.Location = new System.Drawing.Point(4, 4);
      this.emdrDataPage.Name = "emdrDataPage";
      this.emdrDataPage.Padding = new Padding(3);
      this.emdrDataPage.Size = new System.Drawing.Size(812, 624);
      this.emdrDataPage.TabIndex = 4;
      this.emdrDataPage.Text = "Данные РЭМД";
      this.emdrDataPage.UseVisualStyleBackColor = true;
      // 
      // eventsHistoryPage
      // 
      this.eventsHistoryPage.Controls.Add(this.patientArchive);
      this.eventsHistoryPage.Location = new System.Drawing.Point(4, 4);
      this.eventsHistoryPage.Name = "eventsHistoryPage";
      this.eventsHistoryPage.Padding = new Padding(3);
      this.eventsHistoryPage.Size = new System.Drawing.Size(812, 624);
      this.eventsHistoryPage.TabIndex = 2;
      this.eventsHistoryPage.Text = "История посещений";
      this.eventsHistoryPage.UseVisualStyleBackColor = true;
      // 
      // patientArchive
      // 
      this.patientArchive.Data = null;
      this.patientArchive.Dock = DockStyle.Fill;
      this.patientArchive.ForceEditable = false;
      this.patientArchive.ForceReadOnly = false;
      this.patientArchive.InModalState = false;
      this.patientArchive.Location = new System.Drawing.Point(3, 3);
      this.patientArchive.MinimumSize = new System.Drawing.Size(891, 640);
      this.patientArchive.Name = "patientArchive";
      this.patientArchive.Size = new System.Drawing.Size(891, 640);
      this.patientArchive.TabIndex = 0;
      // 
      // personalInfoPage
      // 
      this.personalInfoPage.Controls.Add(this.patientForm);
      this.personalInfoPage.Location = new System.Drawing.Point(4, 4);
      this.personalInfoPage.Name = "personalInfoPage";
      this.personalInfoPage.Padding = new Padding(3);
      this.personalInfoPage.Size = new System.Drawing.Size(812, 624);
      this.personalInfoPage.TabIndex = 3;
      this.personalInfoPage.Text = "Персональные данные";
      this.personalInfoPage.UseVisualStyleBackColor = true;
      // 
      // patientForm
      // 
      this.patientForm.DisplayAttributes = null;
      this.patientForm.DisplayFormat = null;
      this.patientForm.Dock = DockStyle.Fill;
      this.patientForm.InModalState = false;
      this.patientForm.IsolationLevel = IsolationLevel.Unspecified;
      this.patientForm.Location = new System.Drawing.Point(3, 3);
      this.patientForm.MinimumSize = new System.Drawing.Size(800, 512);
      this.patientForm.Name = "patientForm";
      this.patientForm.ShowErrorsForm = true;
      this.patientForm.Size = new System.Drawing.Size(806, 618);
      this.patientForm.TabIndex = 0;
      // 
      // VimisRegisterForm
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.tabControl1);
      this.FetchMode = FetchMode.Default;
      this.MinimumSize = new System.Drawing.Size(800, 650);
      this.Name = "VimisRegisterForm";
      this.Size = new System.Drawing.Size(820, 650);
      ((ISupportInitialize)(this.errorProvider)).EndInit();
      this.tabControl1.ResumeLayout(false);
      this.semdHistoryPage.ResumeLayout(false);
      this.emdrDataPage.ResumeLayout(false);
      this.eventsHistoryPage.ResumeLayout(false);
      this.personalInfoPage.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
    }
}
