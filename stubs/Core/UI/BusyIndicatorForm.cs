// Stand-in for the maker's busy indicator (Core.dll): a small modal "please wait" form.
using System;
using System.Threading;
using System.Windows.Forms;

namespace Core.UI
{
    public delegate Object OperationDeletage(Object parameter);

    public class BusyIndicatorForm : DialogForm
    {
        private BusyIndicatorForm()
            : base("Please wait", null, "Please wait...")
        {
            ControlBox = false;
        }

        /// <summary>
        /// Runs action on a worker thread while the form is shown, returns its result and rethrows
        /// its exception on the caller's thread.
        /// </summary>
        public static Object ExecuteActionAsync(OperationDeletage action, Object parameter)
        {
            Object result = null;
            Exception error = null;
            using (var form = new BusyIndicatorForm())
            {
                var worker = new Thread(() =>
                {
                    try { result = action(parameter); }
                    catch (Exception e) { error = e; }
                    form.BeginInvoke(new MethodInvoker(form.Close));
                });
                form.Shown += (sender, e) => worker.Start();
                form.ShowDialog();
            }
            if (error != null)
                throw error;
            return result;
        }
    }
}
