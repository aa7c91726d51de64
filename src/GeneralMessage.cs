using System;
using System.Windows.Forms;

namespace DalbeVo
{
    // Custom message window
    internal partial class GeneralMessage : Form
    {
        #region PRIVATE MEMBERS

        // Error written on GUI
        private AppError error;
        // Ok or Yes button pressed
        private bool _bOkPressed;
        // Window closing members
        private System.Windows.Forms.Timer myTimer;
        // Window closing members
        private int noTicks;
        // temporarily close loading thread if opened 
        private bool bRestoreLoading;

        #endregion
        // constructor
        public GeneralMessage()
        {
            InitializeComponent();
            error = null;
            // NoTicks used to force closing window after 60 seconds
            noTicks = 0;
            bRestoreLoading = false;
        }
        // Initializes all members according to the passed member
        public bool InitializeForm(AppGeneralCustomMessage item)
        {
            try
            {
                // create timer
                myTimer = new Timer();
                // Ticks once a second. The handler closes the form after 60 ticks, so an
                // unanswered dialog closes itself after about a minute with OkPressed still false.
                myTimer.Interval = 1000;
                myTimer.Tick += new EventHandler(myTimer_Tick);
                myTimer.Start();
                // set images
                picDetails.Image =  imgList.Images[AppDefs.CUSTOM_MESSAGE_ICON_DETAILS];
                // An IconIndex outside the image list, such as -1 from the default constructor,
                // throws here and falls back to the alert image.
                try
                {
                    // set error image
                    picError.Image =  imgList.Images[item.IconIndex];
                }
                catch (Exception)
                {
                    // set default error image
                    picError.Image =  imgList.Images[AppDefs.CUSTOM_MESSAGE_ICON_ALERT];
                }

                btnDetails.Text =  AppDefs.CUSTOM_MESSAGE_BUTTON_DETAILS;

                // Only the captions change to Yes/No. The buttons still set OkPressed and the
                // Cancel result as before.
                if (!item.OkCancelButtons)
                {
                    btnCancel.Text =  AppDefs.CUSTOM_MESSAGE_BUTTON_NO;
                    btnOK.Text = AppDefs.CUSTOM_MESSAGE_BUTTON_YES;
                }
                else
                {
                    btnCancel.Text = AppDefs.CUSTOM_MESSAGE_BUTTON_CANCEL;
                    btnOK.Text = AppDefs.CUSTOM_MESSAGE_BUTTON_OK;
                }
                // if the confirmation has 1 button only then the position must be changed
                if (item.ButtonYesPresent && !item.ButtonNoPresent)
                {
                    btnCancel.Visible = false;
                    // A left of 230 and a width of 90 put the single button near the middle of the
                    // 482-pixel client area.
                    btnOK.Left = 230;
                    btnOK.Width = 90;
                }
                if (!item.ButtonYesPresent && item.ButtonNoPresent)
                {
                    btnOK.Visible = false;
                    btnCancel.Left = 230;
                    btnCancel.Width = 90;
                }
                // This only sets initial focus. Enter still triggers btnOK because it is the
                // AcceptButton, and Escape triggers btnCancel.
                if (item.ButtonYesDefault)
                    btnOK.Select();
                else
                    btnCancel.Select();

                this.Text = item.Title;
                pnlBottom.Visible = false;
                lblText.Text = item.Message;
                lblDetails.Text = item.Details;
                // Details made only of spaces count as empty and hide the Details link.
                if (lblDetails.Text.Replace(" ",string.Empty).Equals(string.Empty))
                    btnDetails.Visible = false;
                // The details panel starts hidden, so the form shrinks by its height (209 - 97 =
                // 112). The Details link adds the height back when the panel opens.
                this.Height -= pnlBottom.Height;

                // not to have it in the background
                TopMost = true;
            }
            catch (Exception)
            {
                // Any failure during setup returns false so the caller can fall back to a plain
                // message box.
                return false;
            }
            return true;
        }
        // tick for window closing - closes the window after 60 seconds
        private void myTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The count is checked before it is incremented, so Close happens on the 61st
                // tick. Each earlier tick reasserts TopMost to keep the dialog above other
                // windows.
                if (noTicks == 60)
                    Close();
                else
                {
                    noTicks++;
                    TopMost = true;
                }
            }
            catch { }
        }
        // Ok/Yes button pressed
        private void btnOK_Click(object sender, EventArgs e)
        {
            _bOkPressed = true; 
            Close();
        }

        // Property which sets the error text and error number which will be written on the window
        public AppError Error
        {
            get { return error; }
            set { error = value; }
        }
        // Was Ok/Yes button pressed
        public bool OkPressed
        {
            get { return _bOkPressed; }
        }
        // Cancel/No button pressed
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel also has DialogResult Cancel, so ShowDialog returns Cancel and OkPressed
            // stays false.
            Close();
        }
        // double click on the details picture - copies details to clipboard
        private void picDetails_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // export in clipboard
                Clipboard.SetText(lblDetails.Text);
            }
            catch (Exception)
            {
            }
        }
        // on window opening
        private void GeneralMessage_Load(object sender, EventArgs e)
        {
            // The loading window is hidden while the dialog is open so it cannot cover it. Its
            // previous visibility is saved for FormClosed.
            if (AppCurrentContext.GetInstance().LoadingThread != null)
            {
                bRestoreLoading = AppCurrentContext.GetInstance().LoadingThread.IsVisible;
                AppCurrentContext.GetInstance().LoadingThread.IsVisible = false;
            }
            TopMost = true;
        }
        // show/ hide details while clicking the button
        private void btnDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (pnlBottom.Visible)
            {
                pnlBottom.Visible = false;
                this.Height -= pnlBottom.Height;
            }
            else
            {
                pnlBottom.Visible = true;
                this.Height += pnlBottom.Height;
            }
        }
        // special events for timer closing
        private void GeneralMessage_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The timer is unhooked and stopped first so a late tick cannot call Close again
                // on a form that is already closing.
                myTimer.Tick -= myTimer_Tick;
                myTimer.Stop();
            }
            catch { }
        }
        // restore load thread
        private void GeneralMessage_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Restores the visibility saved in Load. If no loading window existed then,
            // bRestoreLoading is still false.
            if (AppCurrentContext.GetInstance().LoadingThread != null)
                AppCurrentContext.GetInstance().LoadingThread.IsVisible = bRestoreLoading;
        }
    }
}
