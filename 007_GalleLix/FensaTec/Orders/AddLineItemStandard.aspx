<%@ Page Language="C#" MasterPageFile="~/FensaTec/Orders/MelviRex.Master" Inherits="FensaTec_Orders_AddLineItemStandard" Title="Add line item" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="lb_error" runat="server" CssClass="error" />
    <table>
        <tr><td>Product family</td><td><asp:DropDownList ID="dp_productFamily" runat="server" AutoPostBack="true" OnSelectedIndexChanged="dp_productFamily_SelectedIndexChanged" /></td></tr>
        <tr><td>Product</td><td><asp:DropDownList ID="dp_product" runat="server" AutoPostBack="true" OnSelectedIndexChanged="dp_product_SelectedIndexChanged" /></td></tr>
        <tr><td>Selling unit</td><td><asp:DropDownList ID="dp_sellingUnit" runat="server" /></td></tr>
        <tr><td>Location</td><td><asp:DropDownList ID="dp_location" runat="server" /></td></tr>
    </table>
    <asp:ImageButton ID="bt_continue" runat="server" AlternateText="Continue" OnClick="bt_continue_Click" />
</asp:Content>
