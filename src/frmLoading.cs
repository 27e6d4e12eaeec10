/*
 * Shows a borderless loading picture and, once shown, sets its DialogResult from the first
 * command-line argument: OK when it parses as an int into recid, Cancel when it is missing or not
 * a whole number.
 */
using System;
using System.Windows.Forms;

namespace TwainScanner
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmLoading : Form
    {
        // The record id that the web document system passes as the first command-line argument.
        public int recid = 0;

        public frmLoading()
        {
            this.Shown += new System.EventHandler(this.frmLoading_Shown);
            InitializeComponent();
        }

        private void frmLoading_Shown(object sender, EventArgs e)
        {
            var args = My.MyProject.Application.CommandLineArgs;
            if (args.Count > 0 && int.TryParse(args[0], out this.recid))
                this.DialogResult = DialogResult.OK;
            else
                this.DialogResult = DialogResult.Cancel;
        }
    }
}
