<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="complaint.aspx.cs" Inherits="_SOLSAREL.complaintpage" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Staff Portal - Complaint Box</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1>Anonymous Complaint</h1>
        <p>Your name is not asked for or stored.</p>
        <p>Date: <asp:Label ID="datenow" runat="server"></asp:Label> | Your IP: <asp:Label ID="lblIP" runat="server"></asp:Label></p>
        <p>
            Complaint<br />
            <asp:TextBox ID="message" runat="server" TextMode="MultiLine" Rows="6" Columns="60"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="message" ErrorMessage="Write your complaint" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p><asp:Button ID="btnSubmit" runat="server" Text="Submit" OnClick="btnSubmit_Click" /></p>
        <p><a href="login.aspx">Sign in</a></p>
    </form>
</body>
</html>
