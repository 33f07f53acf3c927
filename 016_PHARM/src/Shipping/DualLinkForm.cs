/*
 * Declares a DialogFormBase dialog holding two VCLibLinkBox fields and two labels, the same fields
 * in the same order as LinkPairForm.
 */
namespace Shipping
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using PriteTra.Data;
    using PriteTra.UI;
    using PriteTra.Expr;
    using q;

    public class DualLinkForm : DialogFormBase
    {
        IContainer components;
        VCLibLinkBox linkBox1;
        VCLibLinkBox linkBox2;
        Label label1;
        Label label2;
    }
}
