<%@ Page Title="Employee Logins" Language="C#" MasterPageFile="~/head/Head.Master" AutoEventWireup="true" CodeBehind="employeelogin.aspx.cs" Inherits="_SOLSAREL.head.employeelogin" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Employee Logins</h2>
    <form id="form1" runat="server">
        <p>
            <asp:Button ID="btnAll" runat="server" Text="All" CausesValidation="false" OnClick="btnAll_Click" />
            <asp:Button ID="btnWeb" runat="server" Text="Web World" CausesValidation="false" OnClick="btnWeb_Click" />
            <asp:Button ID="btnCreations" runat="server" Text="Creations" CausesValidation="false" OnClick="btnCreations_Click" />
        </p>
        <asp:Repeater ID="Repeater1" runat="server">
            <HeaderTemplate><table border="1"><tr><th>ID</th><th>User Name</th><th>Department</th></tr></HeaderTemplate>
            <ItemTemplate><tr><td><%# Eval("id") %></td><td><%# Eval("username") %></td><td><%# Eval("department") %></td></tr></ItemTemplate>
            <FooterTemplate></table></FooterTemplate>
        </asp:Repeater>
        <h3>Reset Password</h3>
        <p>
            ID<br />
            <asp:TextBox ID="txtId" runat="server"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtId" ErrorMessage="Enter the ID" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p>
            New Password<br />
            <asp:TextBox ID="txtPassword" runat="server" TextMode="Password"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtPassword" ErrorMessage="Enter a password" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p>
            Confirm Password<br />
            <asp:TextBox ID="txtCfmpassword" runat="server" TextMode="Password"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtCfmpassword" ErrorMessage="Confirm the password" ForeColor="Red"></asp:RequiredFieldValidator>
            <asp:CompareValidator ID="CompareValidator1" runat="server" ControlToValidate="txtCfmpassword" ControlToCompare="txtPassword" ErrorMessage="Passwords do not match" ForeColor="Red"></asp:CompareValidator>
        </p>
        <p><asp:Button ID="btnUpdate" runat="server" Text="Update" OnClick="btnUpdate_Click" /></p>
        <p><asp:Label ID="lblMsg" runat="server"></asp:Label></p>
    </form>
</asp:Content>
