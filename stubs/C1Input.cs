// Stand-in for ComponentOne's C1.Win.C1Input (commercial input controls that no registry serves):
// a label with a Value, and a drop-down form that opens below its owner control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black }

    public class C1Label : Label, ISupportInitialize
    {
        private object value;
        public object Value { get { return value; } set { this.value = value; Text = Convert.ToString(value); } }
        public VisualStyle VisualStyleBaseStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Opened below its owner it raises Open; Enter raises PostChanges and closes it, Esc closes it.
    /// </summary>
    public class DropDownForm : Form
    {
        public Control OwnerControl { get; set; }
        public Control FocusControl { get; set; }
        public event EventHandler Open;
        public event EventHandler PostChanges;

        public DropDownForm()
        {
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
        }

        /// <summary>Shows the form below the owner control until Enter or Esc.</summary>
        public DialogResult OpenDropDown(Control owner)
        {
            OwnerControl = owner;
            Location = owner.PointToScreen(new Point(0, owner.Height));
            return ShowDialog(owner.FindForm());
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (Open != null) Open(this, e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                if (PostChanges != null) PostChanges(this, EventArgs.Empty);
                DialogResult = DialogResult.OK;
                return true;
            }
            if (keyData == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
