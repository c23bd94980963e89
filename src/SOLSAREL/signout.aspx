<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="signout.aspx.cs" Inherits="_SOLSAREL.signout" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Staff Portal - Signed Out</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h1><asp:Label ID="Label1" runat="server" Text="You have been signed out."></asp:Label></h1>
                <p>Taking you back to <a href="login.aspx">sign in</a>...</p>
                <asp:Timer ID="Timer1" runat="server" Interval="3000" OnTick="Timer1_Tick"></asp:Timer>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
