/*
 * Process-wide static storage for a user name, a flag and an ID; nothing here sets them, so they
 * start null or false.
 */
namespace MyAddin_new
{
    public static class Globalvar
    {
        private static string _username;
        private static bool _MyAddin_newEmail;
        private static string _NodeSubscriberID;

        public static string username { get => _username; set => _username = value; }

        public static bool MyAddin_newEmail { get => _MyAddin_newEmail; set => _MyAddin_newEmail = value; }
        public static string NodeSubscriberID { get => _NodeSubscriberID; set => _NodeSubscriberID = value; }
    }
}
