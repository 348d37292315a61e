<%@ Page Language="C#" MasterPageFile="~/FensaTec/Orders/MelviRex.Master" Inherits="FensaTec_Orders_Summary" Title="Order summary" %>
<%@ Register TagPrefix="uc" TagName="LineItemsTable" Src="~/FensaTec/UserControls/LineItemsTable.ascx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="lb_error" runat="server" CssClass="error" />
    <table>
        <tr><td>Reference</td><td><asp:Label ID="lb_reference" runat="server" /></td></tr>
        <tr><td>Opened</td><td><asp:Label ID="lb_opened" runat="server" /></td></tr>
        <tr><td>Status</td><td><asp:Label ID="lb_status" runat="server" /></td></tr>
        <tr><td>Sync status</td><td><asp:Label ID="lb_synchStatus" runat="server" /></td></tr>
        <tr><td>Currency</td><td><asp:Label ID="lb_currency" runat="server" /></td></tr>
        <tr><td>Billing address</td><td>
            <asp:Label ID="lb_billingAddress1" runat="server" /><br />
            <asp:Label ID="lb_billingAddress2" runat="server" /><br />
            <asp:Label ID="lb_billingAddress3" runat="server" /><br />
            <asp:Label ID="lb_billingAddress4" runat="server" /><br />
            <asp:Label ID="lb_billingAddressPostcode" runat="server" /></td></tr>
        <tr><td>Shipping address</td><td><asp:TextBox ID="tx_shippingAddress" runat="server" TextMode="MultiLine" Rows="5" /></td></tr>
        <tr><td>Delivery date</td><td><asp:TextBox ID="tx_deliveryDate" runat="server" /> <asp:TextBox ID="tx_deliveryTime" runat="server" /></td></tr>
        <tr><td>Customer reference</td><td><asp:TextBox ID="tx_customerRef" runat="server" /></td></tr>
    </table>
    <uc:LineItemsTable ID="uc_LineItems" runat="server" />
    <asp:ImageButton ID="bt_continue" runat="server" AlternateText="Continue" OnClick="bt_continue_Click" />
</asp:Content>
