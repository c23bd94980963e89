<%@ Page Title="Change Password" Language="C#" MasterPageFile="~/web/Web.Master" AutoEventWireup="true" CodeBehind="changepassword.aspx.cs" Inherits="_SOLSAREL.web.changepassword" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Change Password</h2>
    <form id="changePassword" runat="server">
        <p>
            New Password<br />
            <asp:TextBox ID="txtPassword" runat="server" TextMode="Password"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtPassword" ErrorMessage="Enter a password" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p>
            Confirm Password<br />
            <asp:TextBox ID="txtCpassword" runat="server" TextMode="Password"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtCpassword" ErrorMessage="Confirm the password" ForeColor="Red"></asp:RequiredFieldValidator>
            <asp:CompareValidator ID="CompareValidator1" runat="server" ControlToValidate="txtCpassword" ControlToCompare="txtPassword" ErrorMessage="Passwords do not match" ForeColor="Red"></asp:CompareValidator>
        </p>
        <p><asp:Button ID="btnSubmit" runat="server" Text="Submit" OnClick="btnSubmit_Click" /></p>
        <div id="success" runat="server" style="color:Green;">Password changed successfully.</div>
    </form>
</asp:Content>
