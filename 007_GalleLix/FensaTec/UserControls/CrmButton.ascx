<%@ Control Language="C#" Inherits="FensaTec_UserControls_CrmButton" %>
<asp:ImageButton ID="bt_button" runat="server" AlternateText="" />
<a id="lk_label" runat="server" href="#"></a>
