/*
 * Carries an error text, number and detail text, and shows them in the GeneralMessage dialog. The
 * constructors set the number to the text length, so non-empty text gives a non-zero number.
 * GetWebServiceError copies a WebService.AppError the same way. HandleError builds a single-button
 * message, shows it modally, then clears the fields.
 */
using System;

namespace DalbeVo
{
     // Class that represents the error message that will be displayed on the GUI
    public class AppError : Exception
    {
        #region PRIVATE MEMBERS

        private string _sText;
        private int _iErrorNumber;
        private string _sDetails;


        #endregion

        #region PUBLIC METHODS

        // constructors
        public AppError()
        {
            _sText = string.Empty;
            _iErrorNumber = 0;
        }
        /// <summary>
        /// Text is not passed to the Exception base, so Message keeps the framework default; read
        /// Text instead.
        /// </summary>
        public AppError(string text)
        {
            _sText = text;
            // The number is the text length: "Timeout" gives 7, an empty string gives 0, and null
            // text throws here.
            _iErrorNumber = _sText.Length; 
        }
        public AppError(string text, string details)
        {
            _sText = text;
            _iErrorNumber = _sText.Length;
            _sDetails = details;
        }
        public AppError(string text, System.Exception ex)
        {
            _sText = text;
            _iErrorNumber = _sText.Length;
            // Joins the exception message and stack trace on separate lines; a null ex throws
            // here.
            _sDetails = "ERROR MESSAGE : " + ex.Message + System.Environment.NewLine + "ERROR STACKTRACE : " +ex.StackTrace;
        }
        public AppError(string text, System.Exception ex, string extraDetails)
        {
            _sText = text;
            _iErrorNumber = _sText.Length;
            _sDetails = "ERROR MESSAGE : " + ex.Message + System.Environment.NewLine + "ERROR STACKTRACE : " + ex.StackTrace + System.Environment.NewLine + "EXTRA : "+extraDetails;
        }
        // sets the error details
        private void SetDetails(string details)
        {
            _sDetails = details;
        }
        // returns the app error equivalent of the web service error
        public static AppError GetWebServiceError(WebService.AppError webError)
        {
            // Only Text and ErrorDetails are carried over; the number is recomputed from the text
            // length.
            return new AppError(webError.Text, webError.ErrorDetails);
        }
        // shows the error window with the neccessary information
        public void HandleError()
        {
            // Declared outside the try so the finally block can dispose the form even when
            // creating or showing it throws.
            GeneralMessage formError = null;
            try
            {
                using (new EnableThemingInScope(true))
                {
                    formError = new GeneralMessage();
                    // The arguments after the icon ask for OK/Cancel labels with only OK shown and
                    // selected, giving a lone OK button.
                    formError.CreateControl();
                        // set parameters
                    if (!formError.InitializeForm(new AppGeneralCustomMessage(AppDefs.CUSTOM_MESSAGE_DEFAULT_TITLE, _sText, _sDetails, AppDefs.CUSTOM_MESSAGE_ICON_ERROR, true, true, false, true)))
                    {
                        // InitializeForm failed: the form's own Error text is preferred when its
                        // number is non-zero, and this path returns early, skipping the reset
                        // below.
                        if (formError.Error != null && formError.Error.ErrorNumber != 0)
                        {
                            System.Windows.Forms.MessageBox.Show(formError.Error.Text, AppDefs.CUSTOM_MESSAGE_DEFAULT_TITLE, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }
                        else
                            System.Windows.Forms.MessageBox.Show("Could not initialize error window!", AppDefs.CUSTOM_MESSAGE_DEFAULT_TITLE, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    else
                    {
                            // show the error
                        formError.ShowDialog();
                    }
                    // Reached after ShowDialog returns or the fallback box closes; a repeated
                    // HandleError call then shows an empty message.
                    _iErrorNumber = 0;
                    _sDetails = _sText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // Used when building or showing the dialog throws; the raw stack trace and message
                // go into a plain box.
                System.Windows.Forms.MessageBox.Show("There was an error while showing the error message! " + ex.StackTrace + System.Environment.NewLine + ex.Message);
            }
            finally
            {
                // the dialog and its image list are released however it ended
                if (formError != null)
                    formError.Dispose();
            }
        }
        #endregion

        #region PROPERTIES
        // error text to be displayed
        public string Text
        {
            get { return _sText; }
            set { _sText = value; }
        }
        // error number
        public int ErrorNumber
        {
            get { return _iErrorNumber; }
            set { _iErrorNumber = value; }
        }
        public string ExtraDetails
        {
            get { return _sDetails; }
            set { _sDetails = value; }
        }
        #endregion
    }
}
