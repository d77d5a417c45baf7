// Stand-in for the iNetNetAUTH library: a valid session is a line "UserID,SessionID,GroupID" of a file.
namespace iNetNetAUTH {
    public class ClsNetNetUtility {
        private string path;

        public ClsNetNetUtility(string connectionString) {
            path = System.Web.HttpRuntime.AppDomainAppPath + connectionString;
        }

        public string SessionValidate(string userID, string sessionID, string groupID, string unused) {
            bool valid = System.Array.IndexOf(System.IO.File.ReadAllLines(path), userID + "," + sessionID + "," + groupID) >= 0;
            return "<Response><Code>" + (valid ? "10100</Code><Message>VALID" : "10101</Code><Message>INVALID") + " SESSION</Message></Response>";
        }
    }
}
