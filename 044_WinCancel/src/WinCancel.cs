/*
 * Sums the square roots of the integers from 0 to 100,000,000 on a worker thread, while a window
 * shows progress and lets the user cancel. The start button builds a Calc, which stores the range,
 * the form and two callbacks, and returns an unstarted thread that the form then starts. The
 * worker hands its progress ticks and its final report to the UI thread through form.Invoke.
 * Cancelling or closing the window aborts the thread, and its finally block still reports the sum
 * reached so far through Fertig.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace WinCancel
{
    public delegate void FinishFunc();
    public delegate void UpdateProgress();

    public class Calc
    {
        private int iStart;
        private int iEnde;

        private double dSum;
        private FinishFunc finalMeth;
        private UpdateProgress progMeth;
        private int iStep;

        private System.Windows.Forms.Form form;

        public Thread CalcStart(int i1, int i2, 
                                 System.Windows.Forms.Form fo,
                                 FinishFunc f,
                                 UpdateProgress p)
        {
            iStart = i1;
            iEnde = i2;
            finalMeth = f;
            progMeth = p;
            form = fo;

            // For 0 to 100,000,000 the step is 1,000,000, so the loop ticks at 0, 1,000,000, ...,
            // 99,000,000: 100 ticks, which matches the progress bar's default maximum of 100 at
            // Step 1.
            iStep = (iEnde - iStart) / 100;

            // The thread is returned unstarted, so the caller must call Start once all the fields
            // above are set.
            Thread t = new Thread(new ThreadStart(Calculate));
            
            return t;
        }

        private void Calculate()
        {
            try 
            {
                dSum = 0;

                for (int i = iStart; i < iEnde ; i++)
                {
                    CheckProgress(i);

                    dSum += Math.Sqrt(i);
                }
            }
            catch (ThreadAbortException)
            {
                // Under Mono an aborted thread that leaves with the exception can crash on exit; end it normally.
                Thread.ResetAbort();
            }
            finally
            {
                // This runs whether the loop finished or was aborted. Invoke waits until the UI
                // thread has run the delegate.
                form.Invoke (finalMeth);
            }
        }

        private void CheckProgress(int i)
        {
            if (i % iStep == 0)
            {
                    form.Invoke(progMeth);
            }
        }

        public double Result
        {
            get
            {
                return dSum;
            }
        }
    }

    public class Form1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.TextBox textOut;
        private System.Windows.Forms.ProgressBar progBar;

        private System.ComponentModel.Container components = null;

        private Calc c;
        private Thread th = null;

        public Form1()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Vom Windows Form Designer generierter Code
        private void InitializeComponent()
        {
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.textOut = new System.Windows.Forms.TextBox();
            this.progBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(8, 16);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(272, 23);
            this.buttonStart.TabIndex = 0;
            this.buttonStart.Text = "&Berechnung starten";
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Enabled = false;
            this.buttonExit.Location = new System.Drawing.Point(8, 56);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(272, 23);
            this.buttonExit.TabIndex = 1;
            this.buttonExit.Text = "Berechnung beenden";
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // textOut
            // 
            this.textOut.Location = new System.Drawing.Point(8, 96);
            this.textOut.Name = "textOut";
            this.textOut.Size = new System.Drawing.Size(272, 20);
            this.textOut.TabIndex = 2;
            this.textOut.Text = "";
            // 
            // progBar
            // 
            this.progBar.Location = new System.Drawing.Point(8, 128);
            this.progBar.Name = "progBar";
            this.progBar.Size = new System.Drawing.Size(272, 23);
            this.progBar.Step = 1;
            this.progBar.TabIndex = 3;
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 166);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.progBar,
                                                                          this.textOut,
                                                                          this.buttonExit,
                                                                          this.buttonStart});
            this.Name = "Form1";
            this.Text = "WinCancel";
            this.ResumeLayout(false);
        }
        #endregion

        [STAThread]
        static void Main() 
        {
            System.Windows.Forms.Application.Run(new Form1());
        }

        private void buttonStart_Click(object sender, System.EventArgs e)
        {
            FinishFunc ff = new FinishFunc(Fertig);
            UpdateProgress up = new UpdateProgress(PaintProgress);

            c = new Calc();
            th = c.CalcStart(0, 100000000, this, ff, up);
            th.Start();

            buttonExit.Enabled = true;
            buttonStart.Enabled = false;
        }

        private void buttonExit_Click(object sender, System.EventArgs e)
        {
            if (th != null)
            {
                // Abort raises ThreadAbortException in the worker. Result is read straight away,
                // so it shows the partial sum, and Fertig replaces it once the worker's finally
                // gets through.
                th.Abort();

                textOut.Text = c.Result.ToString();
                th = null;
            }
            buttonExit.Enabled = false;
            buttonStart.Enabled = true;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // A running calculation still invokes on this form, so stop it and let its finally
            // report through Fertig before the window goes.
            if (th != null)
            {
                th.Abort();
                // DoEvents keeps messages flowing so the worker's Invoke of Fertig can run.
                // Without it the UI thread would wait on the worker while the worker waits on the
                // UI thread.
                while (th.IsAlive)
                    System.Windows.Forms.Application.DoEvents();
            }
            base.OnClosing(e);
        }

        private void Fertig()
        {
            buttonExit.Enabled = false;
            buttonStart.Enabled = true;
            // Resetting the bar lets the next run's 100 ticks start from zero instead of pushing
            // Value past its maximum.
            progBar.Value = 0;
            textOut.Text = "Fertig: " + c.Result.ToString();
        }

        private void PaintProgress()
        {
            progBar.Value += progBar.Step;
        }
   }
}
