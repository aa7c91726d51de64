/*
 * Runs a small borderless "Loading..." window on a background STA thread that has its own message
 * loop, so the window keeps painting while the caller's thread is busy. The constructor blocks
 * until the window's Shown event fires, so _frmLoading exists and has a handle before IsVisible
 * marshals reads and writes onto that thread with Invoke.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DalbeVo
{
    // Loading window, run on a thread of its own
    public class LoadingThread
    {
        #region PRIVATE MEMBERS

        /// <summary>
        /// Assigned on the window's thread; other threads reach it only through Invoke in
        /// IsVisible.
        /// </summary>
        private Form _frmLoading;

        #endregion

        #region PUBLIC METHODS
        // constructor - starts the window's thread and returns once the window is shown
        public LoadingThread()
        {
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                _frmLoading = new Form();
                _frmLoading.FormBorderStyle = FormBorderStyle.None;
                _frmLoading.StartPosition = FormStartPosition.CenterScreen;
                _frmLoading.ShowInTaskbar = false;
                _frmLoading.Size = new Size(200, 60);
                Label lblLoading = new Label();
                lblLoading.Text = "Loading...";
                lblLoading.Dock = DockStyle.Fill;
                lblLoading.TextAlign = ContentAlignment.MiddleCenter;
                _frmLoading.Controls.Add(lblLoading);
                _frmLoading.Shown += delegate { shown.Set(); };
                Application.Run(_frmLoading);
            });
            // A background thread does not keep the process alive after the application's other
            // threads end.
            thread.IsBackground = true;
            // The window thread of a Windows Forms window has to be a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // If the constructor returned before this wait, IsVisible could run before _frmLoading
            // is assigned or before its handle exists, and Invoke would fail.
            shown.WaitOne();
        }
        #endregion

        #region PROPERTIES
        // loading window visible, read and set on the window's own thread
        public bool IsVisible
        {
            get { return (bool)_frmLoading.Invoke(new Func<bool>(() => _frmLoading.Visible)); }
            set { _frmLoading.Invoke((MethodInvoker)delegate { _frmLoading.Visible = value; }); }
        }
        #endregion
    }
}
