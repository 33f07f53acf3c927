/*
 * Declares a BaseForm subclass with a text box, a date picker, three labels and three state
 * fields, and overrides Caption so that its text is computed on every read.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Data;
using PriteTra.Expr;

namespace DateFilter
{
    public class DateFilterForm : BaseForm
    {
        string Rid;
        bool ToLog = false;
        /// <summary>
        /// new DateTime() gives DateTime.MinValue, the struct's default.
        /// </summary>
        DateTime newExpi = new DateTime();
        IContainer components;
        TextBox textBox;
        DateTimePicker dateTimePicker;
        Label label1;
        Label label2;
        Label label3;

        public override string Caption
        {
            // NoInlining stops the JIT from inlining this getter, so each read runs a real call to
            // HintHelper.Object_QualifiedName, and the result is not cached.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return HintHelper.Object_QualifiedName(_Name.pa); }
        }
    }
}
