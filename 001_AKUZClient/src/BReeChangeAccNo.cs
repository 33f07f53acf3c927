/*
 * Fills ItemsListView with one row per contract type, contract value and register number among
 * HOSPITAL_BREE records of the main register, with each row's record count and summed FACPRICE. A
 * grouped query first collects these totals. The non-empty contract values it returns then feed a
 * second query for insurance company names, which are matched back by integer code when type "2"
 * rows are built. Each row's Tag and first two subitems depend on the contract type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client {
  internal class BReeChangeAccNo : AmbReeChangeAccNo {
    protected override void RefreshListView() {
      QueryValue query = new QueryValue();
      query.EntityName = "AKUZ.HOSPITAL_BREE";
      query.Condition=
        new Criterion(
          new Path(HOSPITAL_BREE.sipbMain),
          new ConstOperand(MainRegisterPrimaryKey)
        );
      // The grouping columns must also open the Value list, because the code below reads them by
      // position: 0 type, 1 contract, 2 register number, then 3 count and 4 sum.
      query.GroupBy= new LexemList {
        new Path(HOSPITAL_BREE.siaTYPECONT),
        new Path(HOSPITAL_BREE.siaCONT),
        new Path(HOSPITAL_BREE.siaReeNumber)
      };
      query.Value=
        new LexemList {
          new Path(HOSPITAL_BREE.siaTYPECONT),
          new Path(HOSPITAL_BREE.siaCONT),
          new Path(HOSPITAL_BREE.siaReeNumber),
          new Count(),
          new Sum(
            HOSPITAL_BREE.siaFACPRICE
          )
        };
      query.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
      QueryValueResult queryValueResult = query.Run();
      // Sorts by column 2, then column 1, so rows come out by register number and then by contract
      // value.
      queryValueResult.Sort(new Int32[]{2, 1});
      // Holds the distinct non-empty contract values of all types, not only "2", so the name
      // lookup may fetch more companies than are shown.
      List<String> codeSMOList= new List<string>();
      for (int i= 0; i< queryValueResult.Count; i++) {
        String smoCode= queryValueResult[i, 1].ToString();
        if ((smoCode.Length > 0) && !codeSMOList.Contains(smoCode)) {
          codeSMOList.Add(smoCode);
        }
      }
      QueryValueResult querySMOValueResult= null;
      // With no codes, the name query is skipped and querySMOValueResult stays null, which the
      // type "2" branch checks.
      if (codeSMOList.Count > 0) {
        query= new QueryValue();
        query.EntityName = "AKUZ.INSURANCE_COMPANY";
        query.Condition=
          new Criterion(
            ORGANIZATION.siaCode,
            new ConstOperand(codeSMOList.ToArray()),
            CriterionOperator.In
          );
        query.Value=
          new LexemList {
            new Path(ORGANIZATION.siaName),
            new Path(ORGANIZATION.siaCode)
          };
        query.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
        querySMOValueResult= query.Run();
      }
      ItemsListView.Items.Clear();
      foreach (Object[] objects in queryValueResult) {
        ListViewItem viewItem= new ListViewItem(objects[2].ToString());
        switch (objects[0].ToString()) {
          case "":
            viewItem.Tag= String.Empty;
            viewItem.SubItems.Add(String.Empty);
            viewItem.SubItems.Add("Бюджетный");
            break;
          case "0":
            viewItem.Tag= "0";
            viewItem.SubItems.Add(String.Empty);
            viewItem.SubItems.Add("Не раскассированный");
            break;
          case "2":
            // Int32.Parse throws if a type "2" contract value is not numeric.
            int smoKey= Int32.Parse(
              objects[1].ToString()
            );
            String smoName = String.Empty;
            viewItem.SubItems.Add(smoKey.ToString());
            if (querySMOValueResult != null) {
              foreach (Object[] smoObjects in querySMOValueResult) {
                // Codes are compared as integers, so "007" and "7" match.
                if (smoKey == Int32.Parse(smoObjects[1].ToString())) {
                  smoName= smoObjects[0].ToString();
                  break;
                }
              }
            }
            // The "smo" prefix keeps this Tag apart from the plain type codes used by the other
            // branches.
            viewItem.Tag= "smo" + smoKey.ToString();
            viewItem.SubItems.Add(smoName);
            break;
          case "4":
            viewItem.Tag= "4";
            viewItem.SubItems.Add("15");
            viewItem.SubItems.Add(LocalConfiguration.FOMS != null ? LocalConfiguration.FOMS.Name.Value : String.Empty);
            break;
          default:
            viewItem.Tag= objects[0].ToString();
            viewItem.SubItems.Add(objects[1].ToString());
            viewItem.SubItems.Add(String.Empty);
            break;
        }
        // Count and sum always fill the last two columns, whatever the branch.
        viewItem.SubItems.Add(objects[3].ToString());
        viewItem.SubItems.Add(objects[4].ToString());
        ItemsListView.Items.Add(viewItem);
      }
    }
  }
}
