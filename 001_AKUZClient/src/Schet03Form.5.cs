/*
 * Counts the rows that hang off the current Schet and shows them in link labels, and opens a list
 * of flagged cases when the error label is clicked. getZapCount builds one query on the SCHET row.
 * Its value list holds correlated subqueries, and the column order of the result follows the order
 * in which they are added. The click handler narrows the case list either to the whole Schet or to
 * the pack selected in PacksListView.
 */
using System;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Settings;
using PriteTra.Processes.UI;

using VCLib.Expressions;
using VCLib.WinForms.Controls;

using AKUZ.Entities;

namespace AKUZ.Client {
  public partial class Schet03Form : AKUZDataForm {

    /// <summary>
    /// Builds a fresh Sum over the constant 1, which yields a row count; for three matching rows it
    /// gives 1+1+1 = 3. Each caller gets its own list.
    /// </summary>
    private static LexemList sumOfOnes() {
      LexemList sumArgs = new LexemList();
      sumArgs.Add(new ConstOperand(1));
      LexemList result = new LexemList();
      result.Add(new Sum(sumArgs));
      return result;
    }

    private void getZapCount() {
      LexemList qvValue = new LexemList();
      // OwnerQueryLevel = 1 points the right-hand path at the enclosing SCHET query, so this
      // subquery counts only services whose case, zap and schet chain leads back to that row.
      qvValue.Add(new QueryValue { EntityName = _helper.GetSuitableEntityName("AKUZ.SCHET_USL"), Value = sumOfOnes(), Condition = new Criterion(new Path(SCHET_USL.sipSchetSluch, SCHET_SLUCH.sipSchetZap, SCHET_ZAP.sipSchet, SCHET.siaSchetID), new Path(SCHET.siaSchetID) {OwnerQueryLevel = 1} ) });

      qvValue.Add(new QueryValue { EntityName = _helper.GetSuitableEntityName("AKUZ.SCHET_SLUCH"), Value = sumOfOnes(), Condition = new Criterion(new Path(SCHET_SLUCH.sipSchetZap, SCHET_ZAP.sipSchet, SCHET.siaSchetID), new Path(SCHET.siaSchetID) {OwnerQueryLevel = 1} ) });

      qvValue.Add(new QueryValue { EntityName = _helper.GetSuitableEntityName("AKUZ.SCHET_Z_SL"), Value = sumOfOnes(), Condition = new Criterion(new Path(SCHET_Z_SL.sipSchetZap, SCHET_ZAP.sipSchet, SCHET.siaSchetID), new Path(SCHET.siaSchetID) {OwnerQueryLevel = 1} ) });

      Criteria cnd = new Criteria();
      // The fourth column adds an error-field condition on top of the schet link.
      cnd.Add(new Criterion(new Path(SCHET_SLUCH.siaError), new ConstOperand(null), true));
      cnd.Add(new Criterion(new Path(SCHET_SLUCH.sipSchetZap, SCHET_ZAP.sipSchet, SCHET.siaSchetID), new Path(SCHET.siaSchetID) {OwnerQueryLevel = 1} ));

      qvValue.Add(new QueryValue { EntityName = _helper.GetSuitableEntityName("AKUZ.SCHET_SLUCH"), Value = sumOfOnes(), Condition = cnd });
      // Column 4 counts the schet's zap children directly rather than through a subquery.
      qvValue.Add(new ChildCount(new Path(SCHET.sicSchetZaps), new Count()));

      Criteria keyCnd = new Criteria();
      keyCnd.Add(new Criterion(new Path(SCHET.siaSchetID), new ConstOperand(new Guid(Schet.PrimaryKeyAsString))));

      // Top = 1 with the key condition returns at most one row, and its columns 0 to 4 match the
      // order of qvValue above.
      QueryValue qv = new QueryValue(_helper.GetSuitableEntityName("AKUZ.SCHET"), keyCnd) {
        Top = 1,
        Value = qvValue
      };

      QueryValueResult res = qv.Run();
      // With no row, the labels keep their previous text.
      if (res.Count > 0) {
        ZapsLabel.Text = string.Format("Записи({0})-->", res[0,4]);
        ZSluchsLabel.Text = string.Format("Законченые случаи({0})-->", res[0,2]);
        SluchsLabel.Text = string.Format("Случаи({0})-->", res[0,1]);
        UslsLabel.Text = string.Format("Услуги({0})-->", res[0,0]);
        ErrLabel.Text = string.Format("Ошибки формирования({0})-->", res[0, 3]);
      }
    }


    private void ErrLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      try{
        StandardListFormParameters item = new StandardListFormParameters();
          item.Entity = _helper.GetSuitableEntityName(ssEnt);
          item.MultiSelect = true;
          item.Context = "correction";
          item.StyleType = "COLOR_TYPE";

          Criteria cmdCond = new Criteria();
          cmdCond.Add(new Criterion(new Path(SCHET_SLUCH.siaError), new ConstOperand(null), true));
          // With no pack selected, the list spans the whole Schet; otherwise it spans only the
          // chosen pack.
          if (PacksListView.SelectedObject == null) {
            item.Caption = string.Format("Реестр № {0} (случаи)", Schet.Fields[SCHET.siaCODE].Value);
            cmdCond.Add(new Criterion(new Path(SCHET_SLUCH.sipSchetZap,SCHET_ZAP.sipSchet), new BaseObjectOperand(Schet, null)));
          }
          else {
            item.Caption = string.Format("Пакет {0} (случаи)", PacksListView.SelectedObject.Fields[SCHET_PACK.siaPackName].Value);
            cmdCond.Add(new Criterion(new Path(SCHET_SLUCH.sipSchetZap,SCHET_ZAP.sipSchetPack), new BaseObjectOperand(PacksListView.SelectedObject, null)));
          }
          item.HiddenFilterLexem = cmdCond;
          OpenListProcess.Run(item);
      }
      catch (Exception ex){
        ExceptionHandler.Catch(ex);
      }
    }

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

  }
}
