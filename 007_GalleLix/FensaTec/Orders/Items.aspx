<%@ Page Language="C#" MasterPageFile="~/FensaTec/Orders/MelviRex.Master" Inherits="FensaTec_Orders_Items" Title="Order items" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <table>
        <tr><td>Reference</td><td><asp:Label ID="lb_reference" runat="server" /></td></tr>
        <tr><td>Opened</td><td><asp:Label ID="lb_opened" runat="server" /></td></tr>
        <tr><td>Status</td><td><asp:Label ID="lb_status" runat="server" /></td></tr>
        <tr><td>Sync status</td><td><asp:Label ID="lb_synchStatus" runat="server" /></td></tr>
        <tr><td>Currency</td><td><asp:Label ID="lb_currency" runat="server" /></td></tr>
        <tr><td>Customer reference</td><td><asp:Label ID="lb_customerRef" runat="server" /></td></tr>
        <tr><td>Delivery</td><td><asp:Label ID="lb_deliveryDate" runat="server" /></td></tr>
        <tr><td>Billing address</td><td>
            <asp:Label ID="lb_billingAddress1" runat="server" /><br />
            <asp:Label ID="lb_billingAddress2" runat="server" /><br />
            <asp:Label ID="lb_billingAddress3" runat="server" /><br />
            <asp:Label ID="lb_billingAddress4" runat="server" /><br />
            <asp:Label ID="lb_billingAddressPostcode" runat="server" /></td></tr>
        <tr><td>Shipping address</td><td>
            <asp:Label ID="lb_shippingAddress1" runat="server" /><br />
            <asp:Label ID="lb_shippingAddress2" runat="server" /><br />
            <asp:Label ID="lb_shippingAddress3" runat="server" /><br />
            <asp:Label ID="lb_shippingAddress4" runat="server" /><br />
            <asp:Label ID="lb_shippingAddressPostcode" runat="server" /></td></tr>
    </table>
    <a href="AddLineItemStandard.aspx">Add line item</a>
</asp:Content>
