/*
 * Handlers for the add buttons of five list views on this form, plus its Dispose override. Each
 * handler looks up a reference-book ID and opens a selection list of EHR records filtered to that
 * book. For every record the user picks, it adds a new child to one collection of
 * CdaSurgeryPregnancy and links the child to that record. It then marks the form dirty and
 * refreshes the matching list view. Three handlers share the same record type and lookup keys but
 * fill different collections, and the last two use their own entity and key.
 */
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using VCLib.WinForms.Controls;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Expression;

namespace AKUZ.Client {
 public partial class CdaSurgeryPregnancyForm: AKUZDataForm {

  /// <summary>
  /// Fills CdaFeaturesOperationsFlat. The list result comes back in one of two shapes, a
  /// QueryResult or a single EHR_RUS_1S44IUG7K6, and each shape has its own branch below.
  /// </summary>
  void CdaFeaturesOperationsFlatDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e) {
   // The ID is found from an entity name and a property name, and feeds the filter below so the
   // list offers only records of that reference book.
   object EhrRus1s44iug7k6GUID = GetEhrRusRefBookIDProcess.Run(@"AKUZ.CDA_FEATURES_OPERATION", @"EhrRus1s44iug7k6");
   StandardListFormParameters paramsOpen = new StandardListFormParameters();
   paramsOpen.Entity = "EHR.EHR_RUS_1S44IUG7K6";
   paramsOpen.AutoSelectNewObject = true;
   paramsOpen.MultiSelect = true;
   // Limits the list to rows whose sipEhrRusRefBooks equals the looked-up ID.
   paramsOpen.HiddenFilterLexem = new Criterion(new Path(EHR_RUS_1S44IUG7K6.sipEhrRusRefBooks), new ConstOperand(EhrRus1s44iug7k6GUID));
   // If the result is neither a QueryResult nor an EHR_RUS_1S44IUG7K6, for example null, neither
   // branch adds anything and the form is not marked dirty.
   object res = OpenListProcess.Run(paramsOpen, true);
   QueryResult qr = res as QueryResult;
   if (qr != null) {
    // An empty result adds no children and skips both SetDirty and the refresh.
    if ((qr != null) && (qr.Count>0)) {
     foreach(BaseObject o in qr) {
      // This is a direct cast, so a row of any other type throws InvalidCastException. Picking
      // three records creates three new CDA_FEATURES_OPERATION children, each pointing to one
      // record.
      EHR_RUS_1S44IUG7K6 obj = (EHR_RUS_1S44IUG7K6)o;
      ((CDA_FEATURES_OPERATION)CdaSurgeryPregnancy.CdaFeaturesOperationsFlat.AddNewChild()).EhrRus1s44iug7k6 = obj;
     }
     // Runs once, after all children are added. The refresh then shows the new rows in the list
     // view.
     SetDirty();
     CdaFeaturesOperationsFlatDbcListView2.RefreshData();
    }
   } else {
    // Single-selection shape: one record gives exactly one new child.
    EHR_RUS_1S44IUG7K6 obj = res as EHR_RUS_1S44IUG7K6;
    if (obj != null) {
     ((CDA_FEATURES_OPERATION)CdaSurgeryPregnancy.CdaFeaturesOperationsFlat.AddNewChild()).EhrRus1s44iug7k6 = obj;
     SetDirty();
     CdaFeaturesOperationsFlatDbcListView2.RefreshData();
    }
   }
  }

  /// <summary>
  /// Same flow and filter as the Flat handler, but new children go into CdaFeaturesOperationsSewing
  /// and the Sewing list view is refreshed.
  /// </summary>
  void CdaFeaturesOperationsSewingDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e) {
   object EhrRus1s44iug7k6GUID = GetEhrRusRefBookIDProcess.Run(@"AKUZ.CDA_FEATURES_OPERATION", @"EhrRus1s44iug7k6");
   StandardListFormParameters paramsOpen = new StandardListFormParameters();
   paramsOpen.Entity = "EHR.EHR_RUS_1S44IUG7K6";
   paramsOpen.AutoSelectNewObject = true;
   paramsOpen.MultiSelect = true;
   paramsOpen.HiddenFilterLexem = new Criterion(new Path(EHR_RUS_1S44IUG7K6.sipEhrRusRefBooks), new ConstOperand(EhrRus1s44iug7k6GUID));
   object res = OpenListProcess.Run(paramsOpen, true);
   QueryResult qr = res as QueryResult;
   if (qr != null) {
    // As in the other handlers, an empty QueryResult leaves the collection and the dirty state
    // unchanged.
    if ((qr != null) && (qr.Count>0)) {
     foreach(BaseObject o in qr) {
      EHR_RUS_1S44IUG7K6 obj = (EHR_RUS_1S44IUG7K6)o;
      ((CDA_FEATURES_OPERATION)CdaSurgeryPregnancy.CdaFeaturesOperationsSewing.AddNewChild()).EhrRus1s44iug7k6 = obj;
     }
     SetDirty();
     CdaFeaturesOperationsSewingDbcListView2.RefreshData();
    }
   } else {
    EHR_RUS_1S44IUG7K6 obj = res as EHR_RUS_1S44IUG7K6;
    if (obj != null) {
     ((CDA_FEATURES_OPERATION)CdaSurgeryPregnancy.CdaFeaturesOperationsSewing.AddNewChild()).EhrRus1s44iug7k6 = obj;
     SetDirty();
     CdaFeaturesOperationsSewingDbcListView2.RefreshData();
    }
   }
  }

  /// <summary>
  /// Same flow again, writing to CdaFeaturesOperationsSkin and refreshing the Skin list view.
  /// </summary>
  void CdaFeaturesOperationsSkinDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e) {
   object EhrRus1s44iug7k6GUID = GetEhrRusRefBookIDProcess.Run(@"AKUZ.CDA_FEATURES_OPERATION", @"EhrRus1s44iug7k6");
   StandardListFormParameters paramsOpen = new StandardListFormParameters();
   paramsOpen.Entity = "EHR.EHR_RUS_1S44IUG7K6";
   paramsOpen.AutoSelectNewObject = true;
   paramsOpen.MultiSelect = true;
   paramsOpen.HiddenFilterLexem = new Criterion(new Path(EHR_RUS_1S44IUG7K6.sipEhrRusRefBooks), new ConstOperand(EhrRus1s44iug7k6GUID));
   object res = OpenListProcess.Run(paramsOpen, true);
   QueryResult qr = res as QueryResult;
   if (qr != null) {
    if ((qr != null) && (qr.Count>0)) {
     foreach(BaseObject o in qr) {
      EHR_RUS_1S44IUG7K6 obj = (EHR_RUS_1S44IUG7K6)o;
      ((CDA_FEATURES_OPERATION)CdaSurgeryPregnancy.CdaFeaturesOperationsSkin.AddNewChild()).EhrRus1s44iug7k6 = obj;
     }
     SetDirty();
     CdaFeaturesOperationsSkinDbcListView2.RefreshData();
    }
   } else {
    EHR_RUS_1S44IUG7K6 obj = res as EHR_RUS_1S44IUG7K6;
    if (obj != null) {
     ((CDA_FEATURES_OPERATION)CdaSurgeryPregnancy.CdaFeaturesOperationsSkin.AddNewChild()).EhrRus1s44iug7k6 = obj;
     SetDirty();
     CdaFeaturesOperationsSkinDbcListView2.RefreshData();
    }
   }
  }

  /// <summary>
  /// Uses its own lookup keys and record type, EHR_RUS_4TQFTLRSEL. Picked records become
  /// CDA_TYPE_SURGICAL children of CdaTypeSurgicals.
  /// </summary>
  void CdaTypeSurgicalsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e) {
   object EhrRusRefBookIDGUID = GetEhrRusRefBookIDProcess.Run(@"AKUZ.CDA_TYPE_SURGICAL", @"EhrRus4tqftlrsel");
   PriteTra.Common.UI.StandardListFormParameters paramsOpen = new PriteTra.Common.UI.StandardListFormParameters();
   paramsOpen.Entity = "EHR.EHR_RUS_4TQFTLRSEL";
   paramsOpen.AutoSelectNewObject = true;
   paramsOpen.MultiSelect = true;
   paramsOpen.HiddenFilterLexem = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_4TQFTLRSEL.sipEhrRusRefBooks), new PriteTra.Expression.ConstOperand(EhrRusRefBookIDGUID));
   object res = PriteTra.Processes.UI.OpenListProcess.Run(paramsOpen, true);
   PriteTra.Common.QueryResult qr = res as PriteTra.Common.QueryResult;
   if (qr != null) {
    if ((qr != null) && (qr.Count>0)) {
     foreach(PriteTra.Common.BaseObject o in qr) {
      // Every row must be EHR_RUS_4TQFTLRSEL, or the cast throws before SetDirty is reached,
      // leaving any children already added unflagged.
      EHR.Entities.EHR_RUS_4TQFTLRSEL obj = (EHR.Entities.EHR_RUS_4TQFTLRSEL) o;
          ((AKUZ.Entities.CDA_TYPE_SURGICAL)CdaSurgeryPregnancy.CdaTypeSurgicals.AddNewChild()).EhrRus4tqftlrsel = obj;
     }
     SetDirty();
     CdaTypeSurgicalsDbcListView2.RefreshData();
    }
   } else {
    // A single returned record of another type fails this check, so nothing is added.
    EHR.Entities.EHR_RUS_4TQFTLRSEL obj = res as EHR.Entities.EHR_RUS_4TQFTLRSEL;
    if (obj != null) {
     ((AKUZ.Entities.CDA_TYPE_SURGICAL)CdaSurgeryPregnancy.CdaTypeSurgicals.AddNewChild()).EhrRus4tqftlrsel = obj;
     SetDirty();
     CdaTypeSurgicalsDbcListView2.RefreshData();
    }
   }
  }
  /// <summary>
  /// Uses lookup keys for CDA_INTRAOPERATIVE_COMPLICATIONS and the record type EHR_RUS_RVU1ATM49N.
  /// Picked records become children of CdaIntraoperativeComplicationss.
  /// </summary>
  void CdaIntraoperativeComplicationssDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e) {
   object EhrRusRefBookIDGUID = GetEhrRusRefBookIDProcess.Run(@"AKUZ.CDA_INTRAOPERATIVE_COMPLICATIONS", @"EhrRusRvu1atm49n");
   PriteTra.Common.UI.StandardListFormParameters paramsOpen = new PriteTra.Common.UI.StandardListFormParameters();
   paramsOpen.Entity = "EHR.EHR_RUS_RVU1ATM49N";
   paramsOpen.AutoSelectNewObject = true;
   paramsOpen.MultiSelect = true;
   paramsOpen.HiddenFilterLexem = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_RVU1ATM49N.sipEhrRusRefBooks), new PriteTra.Expression.ConstOperand(EhrRusRefBookIDGUID));
   object res = PriteTra.Processes.UI.OpenListProcess.Run(paramsOpen, true);
   PriteTra.Common.QueryResult qr = res as PriteTra.Common.QueryResult;
   if (qr != null) {
    if ((qr != null) && (qr.Count>0)) {
     foreach(PriteTra.Common.BaseObject o in qr) {
      EHR.Entities.EHR_RUS_RVU1ATM49N obj = (EHR.Entities.EHR_RUS_RVU1ATM49N) o;
          ((AKUZ.Entities.CDA_INTRAOPERATIVE_COMPLICATIONS)CdaSurgeryPregnancy.CdaIntraoperativeComplicationss.AddNewChild()).EhrRusRvu1atm49n = obj;
     }
     SetDirty();
     CdaIntraoperativeComplicationssDbcListView2.RefreshData();
    }
   } else {
    // Single-record branch: adds one complication child only when the result is an
    // EHR_RUS_RVU1ATM49N.
    EHR.Entities.EHR_RUS_RVU1ATM49N obj = res as EHR.Entities.EHR_RUS_RVU1ATM49N;
    if (obj != null) {
     ((AKUZ.Entities.CDA_INTRAOPERATIVE_COMPLICATIONS)CdaSurgeryPregnancy.CdaIntraoperativeComplicationss.AddNewChild()).EhrRusRvu1atm49n = obj;
     SetDirty();
     CdaIntraoperativeComplicationssDbcListView2.RefreshData();
    }
   }
  }

  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
  protected override void Dispose(bool disposing) {
   // The components container is disposed only on an explicit dispose, not when disposing is
   // false.
   if (disposing && (components != null)) {
    components.Dispose();
   }
   // Called in both cases so the base form always releases its own resources.
   base.Dispose(disposing);
  }
 }
}
