<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="GetToken.Default" %>
<!DOCTYPE html>
<html>
<head><title>Get Token</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="btnGetToken" runat="server" Text="Get Token" OnClick="btnGetToken_Click" />
        <asp:Label ID="lblToken" runat="server" />
    </form>
</body>
</html>
