/*
 * Declares a DialogFormBase dialog holding two VCLibDateBox fields, a VCLibLinkBox, a
 * DbcComboBoxTbl and four labels.
 */
namespace Reports
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using PriteTra.Data;
    using PriteTra.UI;
    using PriteTra.Expr;
    using q;

    public class DateRangeForm : DialogFormBase
    {
        IContainer components;
        VCLibLinkBox linkBox1;
        VCLibDateBox dateBox1;
        VCLibDateBox dateBox2;
        Label label1;
        Label label2;
        Label label3;
        Label label4;
        DbcComboBoxTbl comboBox1;
    }
}
