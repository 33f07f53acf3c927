/*
 * Declares a DialogFormBase dialog with four VCLibLinkBox fields and four labels, and no other
 * input controls.
 */
namespace Tickets
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using PriteTra.UI;
    using PriteTra.Data;
    using EHR.Entities;
    using PriteTra.Expr;
    using q;

    public class FourLinkForm : DialogFormBase
    {
        IContainer components;
        VCLibLinkBox linkBox1;
        VCLibLinkBox linkBox2;
        VCLibLinkBox linkBox3;
        VCLibLinkBox linkBox4;
        Label label1;
        Label label2;
        Label label3;
        Label label4;
    }
}
