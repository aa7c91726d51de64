namespace DalbeVo.WebService
{
    // Error returned by the application's web service, as its client proxy hands it over
    public class AppError
    {
        #region PRIVATE MEMBERS

        private string _sText;
        private string _sErrorDetails;

        #endregion

        #region PROPERTIES
        // error text
        public string Text
        {
            get { return _sText; }
            set { _sText = value; }
        }
        // error details
        public string ErrorDetails
        {
            get { return _sErrorDetails; }
            set { _sErrorDetails = value; }
        }
        #endregion
    }
}
