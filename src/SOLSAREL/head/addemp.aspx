<%@ Page Title="Add Employee" Language="C#" MasterPageFile="~/head/Head.Master" AutoEventWireup="true" CodeBehind="addemp.aspx.cs" Inherits="_SOLSAREL.head.addemp" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Add Employee</h2>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <p>
                    User Name<br />
                    <asp:TextBox ID="txtUsername" runat="server" AutoPostBack="true" OnTextChanged="txtUsername_TextChanged"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtUsername" ErrorMessage="Enter a user name" ForeColor="Red"></asp:RequiredFieldValidator>
                    <asp:Label ID="Label1" runat="server"></asp:Label>
                </p>
                <p>
                    Password<br />
                    <asp:TextBox ID="txtPassword" runat="server" TextMode="Password"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtPassword" ErrorMessage="Enter a password" ForeColor="Red"></asp:RequiredFieldValidator>
                </p>
                <p>
                    Department<br />
                    <asp:DropDownList ID="drpDepartment" runat="server">
                        <asp:ListItem Value="">-- Select Department --</asp:ListItem>
                        <asp:ListItem>Creations</asp:ListItem>
                        <asp:ListItem>Web World</asp:ListItem>
                        <asp:ListItem>Head</asp:ListItem>
                        <asp:ListItem>Admin</asp:ListItem>
                        <asp:ListItem>Admin Creations</asp:ListItem>
                    </asp:DropDownList>
                    <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="drpDepartment" InitialValue="" ErrorMessage="Select a department" ForeColor="Red"></asp:RequiredFieldValidator>
                </p>
                <p><asp:Button ID="btnSubmit" runat="server" Text="Submit" OnClick="btnSubmit_Click" /></p>
                <div id="success" runat="server" style="color:Green;">Employee login created successfully.</div>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</asp:Content>
