using System.Windows.Forms;
using MideRio.Exceptions;

namespace LorriNo
{
    /// <summary>
    /// What a work method may do to its ProgressForm: show text, advance the bar and show messages. Each
    /// call is passed to the form's thread.
    /// </summary>
    public class ProgressAccelerator
    {
        private readonly ProgressForm form;

        internal ProgressAccelerator(ProgressForm form)
        {
            this.form = form;
        }

        public DialogResult DisplayMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return (DialogResult)form.Invoke(new MessageMethod(ShowMessage), text, caption, buttons, icon);
        }

        /// <summary>Shows a host exception's message (version mismatches and the like).</summary>
        public DialogResult DisplayMMSMessage(MideRioException exception)
        {
            return DisplayMessage(exception.Message, Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public void DisplayText(string text)
        {
            form.Invoke(new TextMethod(form.SetText), text);
        }

        public void UpdateProgress()
        {
            form.Invoke(new StepMethod(form.Step));
        }

        private delegate DialogResult MessageMethod(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);
        private delegate void TextMethod(string text);
        private delegate void StepMethod();

        private DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(form, text, caption, buttons, icon);
        }
    }
}
