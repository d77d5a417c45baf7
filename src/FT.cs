/*
 * Appends error lines to a log file in the application folder and exposes three app settings and
 * one connection string read from the configuration. UserInfo objects carry that connection
 * string.
 */
namespace FT {
    public class BasePageUI : System.Web.UI.Page {
    }

    public class LogWriter {
        public static void WriteLog(string page, string method, string message) {
            // Newlines in the message become spaces, so each entry stays on one line of timestamp,
            // page, method and message.
            System.IO.File.AppendAllText(System.Web.HttpRuntime.AppDomainAppPath + "Error.log", System.DateTime.Now + " " + page + " " + method + " " + message.Replace("\n", " ") + "\n");
        }
    }
}

namespace FT.GenericBL {
    public class ConfigManager {
        /// <summary>
        /// Read once when the class is first used; a missing key leaves null.
        /// </summary>
        public static readonly string BACKOFFICE_VIEW_STATUS = System.Configuration.ConfigurationManager.AppSettings["BACKOFFICE_VIEW_STATUS"],
            EHASTAKSHAR_ACTIVE_STATUS = System.Configuration.ConfigurationManager.AppSettings["EHASTAKSHAR_ACTIVE_STATUS"],
            BACKOFFICE2_VIEW_STATUS = System.Configuration.ConfigurationManager.AppSettings["BACKOFFICE2_VIEW_STATUS"];
    }
}

namespace FT.iNetNet {
    public class UserInfo {
        /// <summary>
        /// A missing "OCProfileDB" entry makes construction throw.
        /// </summary>
        public string OCProfileDBConString = System.Configuration.ConfigurationManager.ConnectionStrings["OCProfileDB"].ConnectionString;
    }

    public class CommonMethods {
        public static UserInfo SetUserInfo(string userID) {
            // Ignores userID and returns a new object on each call.
            return new UserInfo();
        }
    }
}
