/*
 * Declares the fields of a DialogFormBase dialog holding one VCLibLinkBox, two DbcTextBox fields
 * and three labels, with no tab control.
 */
namespace Contacts
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using PriteTra;
    using PriteTra.Data;
    using PriteTra.UI;
    using PriteTra.Expr;
    using q;

    public class LinkedTextForm : DialogFormBase
    {
        IContainer components;
        VCLibLinkBox linkBox1;
        DbcTextBox textBox1;
        DbcTextBox textBox2;
        Label label1;
        Label label2;
        Label label3;
    }
}
