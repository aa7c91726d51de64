/*
 * Holds the title, message, detail text, icon index and button choices that
 * GeneralMessage.InitializeForm reads to set up its dialog. The constructors differ only in the
 * defaults they apply. The properties let callers change any setting afterwards.
 */
namespace DalbeVo
{
    // Custom message class used to inform the application user 
    public class AppGeneralCustomMessage
    {
        #region PRIVATE MEMBERS

        private int _iIconIndex;
        private string _sTitle;
        private string _sMessage;
        private string _sDetails;
        // ok/yes button visible
        private bool _bButtonYesPresent;
        // cancel/no button visible
        private bool _bButtonNoPresent;
        // true - ok cancel, false - yes no
        private bool _bOkCancelOrYesNO;
        // true - yes default false - no default
        private bool _bYesDefault;

        #endregion

        #region PUBLIC METHODS

        public AppGeneralCustomMessage()
        {
            // Index -1 is outside the image list, so InitializeForm falls back to the alert icon.
            _iIconIndex = -1;
            _sDetails = _sTitle = _sMessage = string.Empty;
            // Yes stays false while No is true, so this default gives a Cancel-only dialog: OK is
            // hidden and Cancel moves to x 230 with width 90.
            _bButtonNoPresent = _bOkCancelOrYesNO = true;
            _bYesDefault = true;
        }
        // constructor
        public AppGeneralCustomMessage(string Title, string Message, string Details, int IconIndex, bool OkCancel, bool OkPresent, bool CancelPresent, bool YesDefault)
        {
            // Argument order is OkCancel, OkPresent, CancelPresent, YesDefault;
            // AppError.HandleError passes true, true, false, true for a lone OK button.
            _iIconIndex = IconIndex;
            _sTitle = Title;
            _sMessage = Message;
            _sDetails = Details;
            _bOkCancelOrYesNO = OkCancel;
            _bYesDefault = YesDefault;
            _bButtonNoPresent = CancelPresent;
            _bButtonYesPresent = OkPresent;
        }
        // constructor
        public AppGeneralCustomMessage(string Title, string Message, int IconIndex, bool OkCancel, bool OkPresent, bool CancelPresent, bool YesDefault)
        {
            _iIconIndex = IconIndex;
            _sTitle = Title;
            _sMessage = Message;
            // Empty details hide the Details link in the dialog.
            _sDetails = string.Empty;
            _bOkCancelOrYesNO = OkCancel;
            _bYesDefault = YesDefault;
            _bButtonNoPresent = CancelPresent;
            _bButtonYesPresent = OkPresent;
        }
        // constructor
        public AppGeneralCustomMessage(string Title, string Message, int IconIndex)
        {
            _iIconIndex = IconIndex;
            _sTitle = Title;
            _sMessage = Message;
            // OK/Cancel labels with only OK shown and selected; details are left unset here.
            _bOkCancelOrYesNO = _bYesDefault = _bButtonYesPresent = true;
            _bButtonNoPresent = false;
        }
        #endregion

        #region PROPERTIES

        /// <summary>
        /// Index into the dialog's image list; any index the list rejects shows the alert icon
        /// instead.
        /// </summary>
        public int IconIndex
        {
            get { return _iIconIndex; }
            set { _iIconIndex = value; }
        }

        public string Title
        {
            get { return _sTitle; }
            set { _sTitle = value; }
        }
        public string Message
        {
            get { return _sMessage; }
            set { _sMessage = value; }
        }
        /// <summary>
        /// Only spaces are removed before the emptiness check, so details made of spaces alone hide
        /// the Details link, but tabs or newlines keep it.
        /// </summary>
        public string Details
        {
            get { return _sDetails; }
            set { _sDetails = value; }
        }
        /// <summary>
        /// True labels the buttons OK/Cancel, false labels them Yes/No.
        /// </summary>
        public bool OkCancelButtons
        {
            get { return _bOkCancelOrYesNO; }
            set { _bOkCancelOrYesNO = value; }
        }
        /// <summary>
        /// When exactly one Present flag is true, the other button is hidden and the shown one
        /// moves to x 230 with width 90; both true or both false keep the designed layout.
        /// </summary>
        public bool ButtonYesPresent
        {
            get { return _bButtonYesPresent;}
            set { _bButtonYesPresent = value;}
        }
        public bool ButtonNoPresent
        {
            get { return _bButtonNoPresent; }
            set { _bButtonNoPresent = value; }
        }
        /// <summary>
        /// Chooses which button gets initial focus.
        /// </summary>
        public bool ButtonYesDefault
        {
            get { return _bYesDefault; }
            set { _bYesDefault = value; }
        }
        #endregion
    }
}
