/*
 * Turns a ProgressBar into a host for a BackgroundWorker, so one control both runs background work
 * and shows its progress. RunAsync picks the bar's drawing style and starts the worker. The
 * worker's DoWork, ProgressChanged and RunWorkerCompleted events are re-raised as this control's
 * own events, with the control as sender. Progress reports are the only way Value changes, and it
 * stays within a fixed 0 to 100 range. Maximum, Minimum, Step and Value are hidden as read-only,
 * and Increment and PerformStep are hidden as no-ops, but only for callers holding a
 * ProgressWorker reference.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WinForms.Controls
{
    /// <summary>
    /// The members are cast straight to ProgressBarStyle, so their order must match its Blocks (0)
    /// and Continuous (1); adding or reordering members would map onto the wrong base style or onto
    /// Marquee (2).
    /// </summary>
    public enum ProgressWorkerStyle { Blocks, Continuous }

    public class ProgressWorker : ProgressBar
    {
        /// <summary>
        /// Also used as the base bar's Maximum, so a percentage reported by the worker maps one to
        /// one onto the bar's Value.
        /// </summary>
        private const int MaxProgress = 100;
        private const int MinProgress = 0;

        [Category("Asynchronous")]
        [Description("Event handler to be run on a different thread when the operation begins.")]
        public event DoWorkEventHandler DoWork;
        [Category("Asynchronous")]
        [Description("Raised when the worker thread indicates that some progress has been made.")]
        public event ProgressChangedEventHandler ProgressChanged;
        [Category("Asynchronous")]
        [Description("Raised when the worker has completed (either through success, failure, or cancellation).")]
        public event RunWorkerCompletedEventHandler RunCompleted;

        [Category("Property Changed")]
        [Description("Occurs when Value changes.")]
        public event EventHandler ValueChanged;
        [Category("Property Changed")]
        [Description("Occurs when ReportsProgress changes.")]
        public event EventHandler ReportsProgressChanged;
        [Description("Raised when the style property changes.")]
        [Category("Property Changed")]
        public event EventHandler StyleChanged;

        /// <summary>
        /// Holds the style wanted while progress is reported; it reaches the base bar only through
        /// SetBaseStyle or Reset, not when the property is set.
        /// </summary>
        private ProgressWorkerStyle _Style;
        /// <summary>
        /// Owned by this control: created in the constructor, unhooked and disposed in Dispose.
        /// </summary>
        private BackgroundWorker _Worker;

        #region Constructors

        public ProgressWorker()
            : base()
        {
            base.Maximum = MaxProgress;
            base.Minimum = MinProgress;
            // Step is set to 0 here, and the hidden Step, Increment and PerformStep leave Value to
            // progress reports alone.
            base.Step = 0;
            this._Style = ProgressWorkerStyle.Blocks;
            base.Style = ProgressBarStyle.Blocks;
            base.Value = 0;
            this._Worker = new BackgroundWorker();
            this._Worker.WorkerReportsProgress = true;
            this._Worker.WorkerSupportsCancellation = true;

            this._Worker.DoWork += new DoWorkEventHandler(this._Worker_DoWork);
            this._Worker.ProgressChanged += new ProgressChangedEventHandler(this._Worker_ProgressChanged);
            this._Worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this._Worker_RunWorkerCompleted);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// A DoWork handler polls this after CancelAsync and can set e.Cancel to end the run as
        /// cancelled.
        /// </summary>
        [Browsable(false)]
        public bool CancellationPending { get { return this._Worker.CancellationPending; } }

        [Browsable(false)]
        public bool IsBusy { get { return this._Worker.IsBusy; } }

        [Category("Appearance")]
        [DefaultValue(true)]
        [Description("Indicates whether the WinForms.ProgressWorker can report progress updates.")]
        public bool ReportsProgress
        {
            get { return this._Worker.WorkerReportsProgress; }
            set
            {
                if (this._Worker.WorkerReportsProgress != value)
                {
                    this._Worker.WorkerReportsProgress = value;

                    // While a run is in progress, the change is shown at once: turning reporting
                    // off switches to Marquee, and turning it back on restores the chosen style.
                    if (this._Worker.IsBusy) this.SetBaseStyle();

                    this.OnReportsProgressChanged(EventArgs.Empty);
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public new int Maximum { get { return base.Maximum; } }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public new int Minimum { get { return base.Minimum; } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Obsolete]
        public new int Step { get { return base.Step; } }

        [Category("Appearance")]
        [DefaultValue(typeof(ProgressWorkerStyle), "Blocks")]
        [Description("The style of the progress bar.")]
        public new ProgressWorkerStyle Style
        {
            get
            {
                return this._Style;
            }

            set
            {
                if (this._Style != value)
                {
                    this._Style = value;
                    this.OnStyleChanged(EventArgs.Empty);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public new int Value { get { return base.Value; } }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs on the worker's background thread, so DoWork handlers must not touch this or any
        /// other control directly.
        /// </summary>
        private void _Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.OnDoWork(e);
        }

        /// <summary>
        /// BackgroundWorker raises this through the synchronization context captured by
        /// RunWorkerAsync, so when RunAsync is called from the UI thread, setting base.Value here
        /// is on that thread. Value is set before ProgressChanged is raised, so handlers read the
        /// new Value.
        /// </summary>
        private void _Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.SetValue(e.ProgressPercentage);

            this.OnProgressChanged(e);
        }

        private void _Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.OnRunCompleted(e);
        }

        #endregion

        #region Private Methods

        private void SetValue(int value)
        {
            // An unchanged value is skipped: ReportProgress(50) twice raises ValueChanged once,
            // but ProgressChanged both times.
            if (base.Value != value)
            {
                if (value < ProgressWorker.MinProgress || value > ProgressWorker.MaxProgress)
                    throw new ArgumentOutOfRangeException("Value", string.Format("Value must be between {0} and {1}.",
                        ProgressWorker.MinProgress, ProgressWorker.MaxProgress));

                base.Value = value;

                this.OnValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// With reporting off there are no percentages to draw, so Marquee animates instead.
        /// </summary>
        private void SetBaseStyle()
        {
            if (this._Worker.WorkerReportsProgress)
                base.Style = (ProgressBarStyle)this._Style;
            else
                base.Style = ProgressBarStyle.Marquee;
        }

        #endregion

        #region Public Methods

        public void Reset()
        {
            if (this._Worker.IsBusy)
                throw new InvalidOperationException("Oops, you can't reset the progress worker whilst it is working.");

            // Reset goes through SetValue, so ValueChanged is raised only if Value was not already
            // 0.
            this.SetValue(0);

            // Only undoes the Marquee set by SetBaseStyle; a Style changed since the last run is
            // not applied here.
            if (base.Style == ProgressBarStyle.Marquee)
                base.Style = (ProgressBarStyle)this._Style;
        }

        /// <summary>
        /// Hides the base member only for calls through a ProgressWorker reference; a call through
        /// a ProgressBar reference still reaches the base method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete]
        public new void Increment(int value) { }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete]
        public new void PerformStep() { }

        /// <summary>
        /// Only sets the worker's pending flag; the work stops only if the DoWork handler checks
        /// CancellationPending.
        /// </summary>
        public void CancelAsync()
        {
            this._Worker.CancelAsync();
        }

        public void ReportProgress(int percentProgress)
        {
            // When reporting is off, the call does nothing, not even the range check, so
            // BackgroundWorker is never asked to report while it does not allow it.
            if (this._Worker.WorkerReportsProgress)
            {
                // Checked here, on the calling thread, so a bad value such as 101 throws inside
                // the DoWork handler rather than later in SetValue.
                if (percentProgress < ProgressWorker.MinProgress || percentProgress > ProgressWorker.MaxProgress)
                    throw new ArgumentOutOfRangeException("Progress", string.Format("Progress must be between {0} and {1}.",
                        ProgressWorker.MinProgress, ProgressWorker.MaxProgress));

                this._Worker.ReportProgress(percentProgress);
            }
        }

        /// <summary>
        /// Same as the overload above; userState is passed through and is read from e.UserState by
        /// ProgressChanged handlers.
        /// </summary>
        public void ReportProgress(int percentProgress, object userState)
        {
            if (this._Worker.WorkerReportsProgress)
            {
                if (percentProgress < ProgressWorker.MinProgress || percentProgress > ProgressWorker.MaxProgress)
                    throw new ArgumentOutOfRangeException("Progress", string.Format("Progress must be between {0} and {1}.",
                        ProgressWorker.MinProgress, ProgressWorker.MaxProgress));

                this._Worker.ReportProgress(percentProgress, userState);
            }
        }

        public void RunAsync()
        {
            // The style is chosen before the worker starts, from ReportsProgress at that moment.
            // If the worker is already busy, RunWorkerAsync throws, but the style has already been
            // set.
            this.SetBaseStyle();

            this._Worker.RunWorkerAsync();
        }

        public void RunAsync(object argument)
        {
            this.SetBaseStyle();

            this._Worker.RunWorkerAsync(argument);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// The handler gets this control as sender, so it can call ReportProgress and read
        /// CancellationPending on it.
        /// </summary>
        protected virtual void OnDoWork(DoWorkEventArgs e)
        {
            DoWorkEventHandler handler = this.DoWork;
            if (handler != null)
                handler(this, e);
        }

        protected virtual void OnProgressChanged(ProgressChangedEventArgs e)
        {
            ProgressChangedEventHandler handler = this.ProgressChanged;
            if (handler != null)
                handler(this, e);
        }

        protected virtual void OnRunCompleted(RunWorkerCompletedEventArgs e)
        {
            RunWorkerCompletedEventHandler handler = this.RunCompleted;
            if (handler != null)
                handler(this, e);
        }

        protected virtual void OnStyleChanged(EventArgs e)
        {
            EventHandler handler = this.StyleChanged;
            if (handler != null)
                handler(this, e);
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            EventHandler handler = this.ValueChanged;
            if (handler != null)
                handler(this, e);
        }

        protected virtual void OnReportsProgressChanged(EventArgs e)
        {
            EventHandler handler = this.ReportsProgressChanged;
            if (handler != null)
                handler(this, e);
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Each new delegate here compares equal to the one added in the constructor because both
        /// have the same target and method, so the removals succeed. The worker is disposed whether
        /// or not disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this._Worker.DoWork -= new DoWorkEventHandler(this._Worker_DoWork);
            this._Worker.ProgressChanged -= new ProgressChangedEventHandler(this._Worker_ProgressChanged);
            this._Worker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(this._Worker_RunWorkerCompleted);

            this._Worker.Dispose();

            base.Dispose(disposing);
        }

        #endregion
    }
}
