using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace ICC_Device_Locator
{
    public partial class ProgressForm : Form
    {
        private BackgroundWorker backgroundWorker;
        object workerArgs;
        DialogResult result;
        public ProgressForm(string title, DoWorkEventHandler workFunction, object args)
        {
            InitializeComponent();
            this.Text = title;
            workerArgs = args;
            // Stays Cancel unless the work completes without error or cancellation.
            result = DialogResult.Cancel;
            backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.WorkerSupportsCancellation = true;
            // The work function runs on the worker thread. Its progress values must stay within 0
            // to 100, the progress bar's range.
            backgroundWorker.DoWork += workFunction;
            backgroundWorker.ProgressChanged += ProgressChanged;
            backgroundWorker.RunWorkerCompleted += RunWorkerCompleted;
        }

        /// <summary>
        /// Work starts only once the dialog is visible.
        /// </summary>
        private void Progress_Shown(object sender, EventArgs e)
        {
            backgroundWorker.RunWorkerAsync(workerArgs);
        }

        private void ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState != null)
            {
                status.Text = e.UserState as String;                
            }
            progressBar.Value = e.ProgressPercentage;
        }

        private void RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.UseWaitCursor = false;
            if (e == null || e.Error != null || e.Cancelled)
            {                
                result = DialogResult.Cancel;
                if (e.Error != null)
                {
                    status.Text = e.Error.Message;
                }
            }
            else
            {               
                result = DialogResult.OK;  
                // e.Result is read only on this path because reading it after an error or
                // cancellation rethrows.
                if (e.Result is String && !String.IsNullOrEmpty(e.Result as String))
                {
                    status.Text = e.Result as String;
                }
                
            }
            this.Update();

            //force the dialog to wait a little bit before closing so that the user can read the relevant information    
            System.Timers.Timer timer = new System.Timers.Timer(3000);
            timer.AutoReset = false;
            // The timer fires on a thread-pool thread, hence the Invoke. The dispose checks cover
            // a dialog that is already closed. The Cancel button doesn't close it: the dialog
            // waits for the work to end.
            timer.Elapsed += (obj, args) =>
            {
                if (!this.Disposing && !this.IsDisposed && this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() => { DialogResult = result; }));
                }
            };
            timer.Start();            
            // I would prefer to use Thread.Sleep(3000), but that cases the GUI to freeze, so we need to use a timer  
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            // This is only a request: the work stops only if the work function checks
            // CancellationPending.
            backgroundWorker.CancelAsync();
            this.UseWaitCursor = true;
        }
    }
}
