/*
 * Edits an FMS_CASES_EXPORT object: a list of its cases plus an export button that turns the
 * export into XML files on disk. CustomInitControls binds the list to the Cases collection, and
 * GetRequiredAttributes names the case fields its columns need. The add handler lets the user pick
 * cases with no export set and appends them to Cases. The export handler saves pending edits, runs
 * the "GetXMLForFMSImport" process on the export and writes each returned text to its own file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.IO;

using PriteTra;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using VCLib.Common;
using AKUZ.Entities;
using AKUZ.Common;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
  public partial class FmsCasesExportForm : AKUZDataForm
  {
    public FmsCasesExportForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      CasesDbcListView2.SetDataPath(new Path(FMS_CASES_EXPORT.sicCases));
      CasesDbcListView2.SetAddButton(CaseAddLinkLabel);
      CasesDbcListView2.SetDelButton(CaseDelLinkLabel);
      Connect(this.CasesDbcListView2);
    }

    private void ExportToXML_Click(object sender, EventArgs e)
    {
      // Saves pending edits first, so the process runs on the export as it stands on screen,
      // including cases just added.
      if (IsDirty)
        Save();

      var needreturn = new VCLib.Common.Process("GetXMLForFMSImport", FmsCasesExport) { NeedReturn = true };

      ProcessOutput res = needreturn.Run();
      // The "result" entry holds either an Exception or the list of XML texts. An exception is
      // rethrown here, before the try block, so ExceptionHandler below does not see it.
      object err = res["result"];
      if (err is Exception)
        throw (Exception)err;
      
      List<string> xmls = (List<string>)res["result"];
      // Names pair with texts by index: file i gets name xmlsNames[i] and content xmls[i]. If
      // there are fewer names than texts, indexing throws and the catch below handles it.
      List<string> xmlsNames = (List<string>)res["xmlNames"];

      FolderBrowserDialog openDirs = new FolderBrowserDialog();
      try
      {
        if (openDirs.ShowDialog() == DialogResult.OK)
        {
          String path = openDirs.SelectedPath;
          
          if (!Directory.Exists(path))
            Directory.CreateDirectory(path);


          // Writes each file as UTF-8; a file with the same name is overwritten. For example, two
          // returned texts give two files and the message reports 2.
          for (int i = 0; i < xmls.Count; i++)
            System.IO.File.WriteAllText(path + "\\" + xmlsNames[i], xmls[i], Encoding.UTF8);

          MessageBox.Show("Сохранено " + xmls.Count.ToString() + " XML-файлов!", "Уведомление", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      }
      catch (Exception exc)
      {
        ExceptionHandler.Catch(exc);
      }
      finally
      {
        openDirs.Dispose();
      }
    }

    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection paths = base.GetRequiredAttributes(context);
      // One path per list column: surname, first name and patronymic reached through the person
      // data document, then number, creation date and the two stay dates.
      paths.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaLastName));
      paths.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaFirstName));
      paths.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaFatherName));
      paths.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.siaNumber));
      paths.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.siaCreationDate));
      paths.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.siaStayDateFrom));
      paths.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.siaStayDateTo));
      return paths;
    }

    private void CasesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      StandardListFormParameters del = new StandardListFormParameters();
      del.Entity = "AKUZ.FMS_BASE_CASE";
      del.MultiSelect = true;
      del.ShowFilterBar = true;
      // The picker shows only cases whose sipCasesExport compares equal to null.
      del.HiddenFilterLexem =
        new Criterion(FMS_BASE_CASE.sipCasesExport, new ConstOperand(null));
      PathsCollection attrs = new PathsCollection();
      attrs.Add(new Path(FMS_BASE_CASE.sipCasesExport));
      del.FetchAttributes = attrs;
      e.Handled = true;
      // A null result means nothing was chosen, and the export is left unchanged.
      Object listRes = OpenListProcess.Run(del, true);
      if (listRes != null)
      {
        foreach (FMS_BASE_CASE cases in (QueryResult)listRes)
          FmsCasesExport.Cases.Add(cases);

        // Refetches and redraws the list for the new cases, then marks the form dirty so the
        // export button saves them first.
        NeedMoreData();
        RefreshData();
        SetDirty();
      }
    }


    /// <summary>
    /// Casts the form's current data object; a different type throws InvalidCastException.
    /// </summary>
    private FMS_CASES_EXPORT FmsCasesExport
    {
      get
      {
        return (FMS_CASES_EXPORT)DataObjectAtPath;
      }
    }

  }
}
