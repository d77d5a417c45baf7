<%@ Page Language="C#" Inherits="ValidateBackOffice" %>
<form id="form1" runat="server"><input type="hidden" id="hidUserID" runat="server" /><input type="hidden" id="hidSessionID" runat="server" /><input type="hidden" id="hidGroupID" runat="server" /></form>
