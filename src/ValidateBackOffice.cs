/// <summary>
/// When at least one of three configuration switches reads ON, copies UserID, SessionID and
/// optional GroupID from the query string into hidden fields. It then validates the session against
/// the connection string from that user's profile and writes the result as the response. Otherwise
/// it writes a fixed XML error code, and any exception is logged and answered with HTTP 500.
/// </summary>
public class ValidateBackOffice : FT.BasePageUI, System.Web.SessionState.IRequiresSessionState {
    protected System.Web.UI.HtmlControls.HtmlInputHidden hidUserID;
    protected System.Web.UI.HtmlControls.HtmlInputHidden hidSessionID;
    protected System.Web.UI.HtmlControls.HtmlInputHidden hidGroupID;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, System.EventArgs e) {
        try {
            // Any single parameter passes this check, even when UserID or SessionID is absent.
            if (base.Request.QueryString.Count > 0) {
                // Each switch is trimmed and upper-cased, so " on " also counts; a null setting
                // throws and lands in the catch.
                if (FT.GenericBL.ConfigManager.BACKOFFICE_VIEW_STATUS.Trim().ToUpper() == "ON" || FT.GenericBL.ConfigManager.EHASTAKSHAR_ACTIVE_STATUS.Trim().ToUpper() == "ON" || FT.GenericBL.ConfigManager.BACKOFFICE2_VIEW_STATUS.Trim().ToUpper() == "ON") {
                    hidUserID.Value = base.Request.QueryString["UserID"];
                    hidSessionID.Value = base.Request.QueryString["SessionID"];
                    // Without GroupID the hidden field keeps whatever value it already had.
                    if (base.Request.QueryString["GroupID"] != null) {
                        hidGroupID.Value = base.Request.QueryString["GroupID"];
                    }
                    string result;
                    // The user's profile supplies the database connection used for validation.
                    iNetNetAUTH.ClsNetNetUtility utility = new iNetNetAUTH.ClsNetNetUtility(FT.iNetNet.CommonMethods.SetUserInfo(hidUserID.Value).OCProfileDBConString);
                    result = utility.SessionValidate(hidUserID.Value.Trim(), hidSessionID.Value.Trim(), hidGroupID.Value.Trim(), "");
                    base.Response.Write(result);
                } else {
                    base.Response.Write("<Response><Code>10102</Code><Message>CONST_BACKOFICE_VALUE NOT SET</Message></Response>");
                }
            } else {
                base.Response.Write("<Response><Code>10103</Code><Message>INVALID NO OF PARAMETERS</Message></Response>");
            }
        } catch (System.Exception ex) {
            FT.LogWriter.WriteLog("ValidateBackOffice.aspx", "Page_Load", ex.ToString());
            // Details go only to the log; the caller gets the bare status code.
            base.Response.StatusCode = 500;
        }
    }
}
