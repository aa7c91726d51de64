namespace DalbeVo
{
    // The application's single context
    public class AppCurrentContext
    {
        #region PRIVATE MEMBERS

        private static AppCurrentContext _instance;
        // loading window, registered by the application
        private LoadingThread _loadingThread;

        #endregion

        #region PUBLIC METHODS
        // returns the single instance, made on first use
        public static AppCurrentContext GetInstance()
        {
            if (_instance == null)
                _instance = new AppCurrentContext();
            return _instance;
        }
        #endregion

        #region PROPERTIES
        // loading window, null until the application registers one
        public LoadingThread LoadingThread
        {
            get { return _loadingThread; }
            set { _loadingThread = value; }
        }
        #endregion
    }
}
