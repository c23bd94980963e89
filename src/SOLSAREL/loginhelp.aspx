<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="loginhelp.aspx.cs" Inherits="_SOLSAREL.loginhelp" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Staff Portal - Login Help</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1>Login Help</h1>
        <p>Your user name and password are given to you by the Head or the Admin.</p>
        <p>If you forgot your password, ask the Head or the Admin to reset it from the employee logins page.</p>
        <p>After signing in you can change your password under "Change Password".</p>
        <p><a href="login.aspx">Back to sign in</a></p>
    </form>
</body>
</html>
