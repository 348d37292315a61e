<%@ Control Language="C#" Inherits="FensaTec_UserControls_LineItemsTable" %>
<asp:GridView ID="gv_lineitems" runat="server" AutoGenerateColumns="false">
    <Columns>
        <asp:BoundField HeaderText="Line" DataField="LineNumber" />
        <asp:BoundField HeaderText="Product" DataField="ProductName" />
        <asp:BoundField HeaderText="Quantity" DataField="Quantity" />
        <asp:BoundField HeaderText="Selling unit" DataField="SellingUnit" />
        <asp:BoundField HeaderText="List price" DataField="ListPrice" />
        <asp:BoundField HeaderText="Quoted price" DataField="QuotedPrice" />
        <asp:BoundField HeaderText="Discount" DataField="LineItemDiscount" />
        <asp:BoundField HeaderText="Total" DataField="QuotedPriceSum" />
        <asp:BoundField HeaderText="Repricing" DataField="RepricingStatus" />
        <asp:BoundField HeaderText="Sync" DataField="SynchMessage" />
    </Columns>
</asp:GridView>
