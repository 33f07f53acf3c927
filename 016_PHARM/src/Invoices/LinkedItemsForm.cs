/*
 * Declares a DialogFormBase dialog built around four VCLibLinkBox fields and one DbcComboBoxTbl,
 * with five labels and no tab control.
 */
namespace Invoices
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using PriteTra.Data;
    using PriteTra.UI;
    using PriteTra.Expr;
    using q;

    public class LinkedItemsForm : DialogFormBase
    {
        IContainer components;
        DbcComboBoxTbl comboBox1;
        VCLibLinkBox linkBox1;
        VCLibLinkBox linkBox2;
        VCLibLinkBox linkBox3;
        VCLibLinkBox linkBox4;
        Label label1;
        Label label2;
        Label label3;
        Label label4;
        Label label5;
    }
}
