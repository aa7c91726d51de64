namespace DalbeVo
{
    // Constants of the custom message window
    public static class AppDefs
    {
        // title of the error window and of its fallback message boxes
        public const string CUSTOM_MESSAGE_DEFAULT_TITLE = "Error";

        // indexes in the window's image list
        public const int CUSTOM_MESSAGE_ICON_ERROR = 0;
        public const int CUSTOM_MESSAGE_ICON_ALERT = 1;
        public const int CUSTOM_MESSAGE_ICON_DETAILS = 2;

        // button captions
        public const string CUSTOM_MESSAGE_BUTTON_DETAILS = "Details";
        public const string CUSTOM_MESSAGE_BUTTON_OK = "&OK";
        public const string CUSTOM_MESSAGE_BUTTON_CANCEL = "&Cancel";
        public const string CUSTOM_MESSAGE_BUTTON_YES = "&Yes";
        public const string CUSTOM_MESSAGE_BUTTON_NO = "&No";
    }
}
