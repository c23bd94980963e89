<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="login.aspx.cs" Inherits="_SOLSAREL.login" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Staff Portal - Sign In</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1>Staff Portal</h1>
        <h2>Sign In</h2>
        <p>
            User Name<br />
            <asp:TextBox ID="txtUsername" runat="server"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtUsername" ErrorMessage="Enter your user name" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p>
            Password<br />
            <asp:TextBox ID="txtPassword" runat="server" TextMode="Password"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtPassword" ErrorMessage="Enter your password" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p><asp:Label ID="Label1" runat="server" ForeColor="Red"></asp:Label></p>
        <p><asp:Button ID="btnSubmit" runat="server" Text="Sign In" OnClick="btnSubmit_Click" /></p>
        <p><a href="loginhelp.aspx">Login help</a> | <a href="complaint.aspx">Anonymous complaint</a></p>
    </form>
</body>
</html>
